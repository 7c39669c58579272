// Stand-in for the Unity engine's Sprite and Bounds (UnityEngine).
namespace UnityEngine;

public struct Bounds
{
    public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }

    public Vector3 center { get; set; }
    public Vector3 size { get; set; }
    public Vector3 extents { get => size * 0.5f; set => size = value * 2f; }
}

public class Sprite : Object
{
    public Bounds bounds { get; internal set; }
}
