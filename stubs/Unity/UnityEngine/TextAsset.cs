// Stand-in for the Unity engine's TextAsset (UnityEngine).
namespace UnityEngine;

public class TextAsset : Object
{
    public string text { get; internal set; }
}
