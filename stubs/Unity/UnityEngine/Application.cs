// Stand-in for the Unity engine's Application (UnityEngine).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine;

public static class Application
{
    private static string _persistentDataPath;

    public static string persistentDataPath
    {
        get
        {
            _persistentDataPath ??= Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "QnGame");
            Directory.CreateDirectory(_persistentDataPath);
            return _persistentDataPath;
        }
        set => _persistentDataPath = value;
    }

    /// <summary>
    /// Sends the quit message to live behaviours but never exits, unlike Unity's Quit.
    /// </summary>
    public static void Quit()
    {
        var all = new List<MonoBehaviour>();
        foreach (var root in PlayerLoop._roots.ToArray()) root.gameObject.Collect(all, true);
        foreach (var behaviour in all)
            if (behaviour._state != Object.Dead) behaviour.Call(MonoBehaviour.QuitMsg);
    }
}
