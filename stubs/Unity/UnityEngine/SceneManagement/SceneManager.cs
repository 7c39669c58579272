// Stand-in for the Unity engine's Scene and SceneManager (UnityEngine.SceneManagement); the host builds scenes.
using System;

namespace UnityEngine.SceneManagement;

public struct Scene
{
    internal Scene(string name) { this.name = name; }
    public string name { get; }
}

public static class SceneManager
{
    public static Action<string> sceneBuilder;

    public static Scene GetActiveScene() => new Scene(PlayerLoop._sceneName);

    public static void LoadScene(string sceneName)
    {
        foreach (var root in PlayerLoop._roots.ToArray())
            if (!root.gameObject._kept) Object.Destroy(root.gameObject);
        PlayerLoop._sceneName = sceneName;
        sceneBuilder?.Invoke(sceneName);
    }
}
