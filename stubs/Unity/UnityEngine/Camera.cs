// Stand-in for the Unity engine's Camera (UnityEngine).
namespace UnityEngine;

public class Camera : Behaviour
{
    public float orthographicSize { get; set; } = 5f;
    public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
    public int pixelWidth => (int)(Screen.width * rect.width);
    public int pixelHeight => (int)(Screen.height * rect.height);
}
