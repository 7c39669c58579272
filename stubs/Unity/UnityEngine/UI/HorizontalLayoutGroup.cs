// Stand-in for the Unity engine's UI HorizontalLayoutGroup (UnityEngine.UI).
namespace UnityEngine.UI;

public class HorizontalLayoutGroup : Behaviour
{
    public float spacing { get; set; }
}
