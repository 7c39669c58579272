// Stand-in for the Unity engine's JsonUtility (UnityEngine), built on System.Text.Json.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine;

public static class JsonUtility
{
    private static readonly JsonSerializerOptions _options = new JsonSerializerOptions { IncludeFields = true };
    private static readonly Dictionary<Type, Dictionary<string, FieldInfo>> _fields = new Dictionary<Type, Dictionary<string, FieldInfo>>();

    public static T FromJson<T>(string json)
    {
        object result = Activator.CreateInstance(typeof(T), true);
        FromJsonOverwrite(json, result);
        return (T)result;
    }

    public static void FromJsonOverwrite(string json, object objectToOverwrite)
    {
        var fields = Fields(objectToOverwrite.GetType());
        using var doc = JsonDocument.Parse(json);
        if (doc.RootElement.ValueKind != JsonValueKind.Object) return;
        // Nested values go through System.Text.Json, which sets public fields and properties but
        // not private SerializeField fields, unlike Unity, which sets those fields and skips
        // properties.
        foreach (var property in doc.RootElement.EnumerateObject())
            if (fields.TryGetValue(property.Name, out var field))
                field.SetValue(objectToOverwrite, property.Value.Deserialize(field.FieldType, _options));
    }

    private static Dictionary<string, FieldInfo> Fields(Type type)
    {
        if (_fields.TryGetValue(type, out var found)) return found;
        found = new Dictionary<string, FieldInfo>();
        for (var t = type; t is not null && t != typeof(object); t = t.BaseType)
            foreach (var f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (!f.IsInitOnly && (f.IsPublic || f.IsDefined(typeof(SerializeField), true)))
                    found.TryAdd(f.Name, f);
        return _fields[type] = found;
    }
}
