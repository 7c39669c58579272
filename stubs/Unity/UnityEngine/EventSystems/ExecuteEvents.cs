// Stand-in for the Unity engine's pointer event plumbing (UnityEngine.EventSystems).
namespace UnityEngine.EventSystems;

public interface IEventSystemHandler { }

public interface IPointerUpHandler : IEventSystemHandler
{
    void OnPointerUp(PointerEventData eventData);
}

public class BaseEventData { }

public class PointerEventData : BaseEventData
{
    public Vector2 position { get; set; }
}

public static class ExecuteEvents
{
    public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

    public static EventFunction<IPointerUpHandler> pointerUpHandler { get; } = (handler, eventData) => handler.OnPointerUp(eventData as PointerEventData);

    public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
    {
        if (!target) return false;
        bool any = false;
        foreach (var c in target._components.ToArray())
            if (c is T handler && c._state != Object.Dead && (c is Behaviour b ? b.isActiveAndEnabled : target.activeInHierarchy))
            {
                functor(handler, eventData);
                any = true;
            }
        return any;
    }
}
