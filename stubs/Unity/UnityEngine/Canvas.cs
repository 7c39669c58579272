// Stand-in for the Unity engine's Canvas and CanvasGroup (UnityEngine).
namespace UnityEngine;

public class Canvas : Behaviour
{
    public Camera worldCamera { get; set; }
}

public class CanvasGroup : Behaviour
{
    public float alpha { get; set; } = 1f;
}
