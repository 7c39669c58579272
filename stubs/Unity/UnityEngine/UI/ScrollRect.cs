// Stand-in for the Unity engine's UI ScrollRect (UnityEngine.UI).
namespace UnityEngine.UI;

public class ScrollRect : Behaviour
{
    public bool horizontal { get; set; } = true;
    public float horizontalNormalizedPosition { get; set; }
    public RectTransform content { get; set; }
}
