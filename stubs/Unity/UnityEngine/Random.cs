// Stand-in for the Unity engine's Random (UnityEngine), over one shared System.Random.
namespace UnityEngine;

public static class Random
{
    private static readonly System.Random _random = new System.Random();

    public static float value => (float)(_random.Next() / (double)(int.MaxValue - 1));

    public static int Range(int min, int max) => max <= min ? min : _random.Next(min, max);
    public static float Range(float min, float max) => min + (max - min) * value;
}
