// Stand-in for the Unity engine's Resources loader (UnityEngine), reading files beside the program.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine;

public static class Resources
{
    private static readonly Dictionary<(Type, string), Object> _cache = new Dictionary<(Type, string), Object>();

    public static T Load<T>(string path) where T : Object
    {
        if (_cache.TryGetValue((typeof(T), path), out var hit) && hit) return (T)hit;
        var file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
        Object asset = null;
        // Only .txt and .json files load as text here, while Unity also loads .xml, .csv, .bytes
        // and other text extensions.
        if (typeof(T).IsAssignableFrom(typeof(TextAsset)))
            asset = LoadText(file + ".txt") ?? LoadText(file + ".json");
        if (asset is null && typeof(T).IsAssignableFrom(typeof(Sprite)) && File.Exists(file + ".png"))
            asset = LoadSprite(file + ".png");
        if (asset is null && typeof(T).IsAssignableFrom(typeof(AudioClip)) && File.Exists(file + ".wav"))
            asset = new AudioClip();
        if (asset is null) return null;
        asset.name = Path.GetFileName(path);
        _cache[(typeof(T), path)] = asset;
        return (T)asset;
    }

    private static TextAsset LoadText(string file) => File.Exists(file) ? new TextAsset { text = File.ReadAllText(file) } : null;

    private static Sprite LoadSprite(string file)
    {
        var header = new byte[24];
        using (var stream = File.OpenRead(file)) stream.ReadExactly(header);
        int width = header[16] << 24 | header[17] << 16 | header[18] << 8 | header[19];
        int height = header[20] << 24 | header[21] << 16 | header[22] << 8 | header[23];
        return new Sprite { bounds = new Bounds(Vector3.zero, new Vector3(width / 100f, height / 100f, 0f)) };
    }
}
