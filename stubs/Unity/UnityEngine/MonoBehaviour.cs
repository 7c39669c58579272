// Stand-in for the Unity engine's MonoBehaviour (UnityEngine).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour : Behaviour
{
    internal const int AwakeMsg = 0, StartMsg = 1, UpdateMsg = 2, QuitMsg = 3, OnDestroyMsg = 4;
    private const BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    private static readonly string[] _messageNames = { "Awake", "Start", "Update", "OnApplicationQuit", "OnDestroy" };
    private static readonly Dictionary<Type, MethodInfo[]> _messages = new Dictionary<Type, MethodInfo[]>();
    private static readonly Dictionary<(Type, string), (MethodInfo method, Type parameter)[]> _receivers = new Dictionary<(Type, string), (MethodInfo method, Type parameter)[]>();

    internal bool _started;
    private MethodInfo[] _ownMessages;

    public Coroutine StartCoroutine(IEnumerator routine) => Coroutine.Start(this, routine);
    public static void print(object message) => Debug.Log(message);

    internal bool Has(int message) => (_ownMessages ??= Messages(GetType()))[message] is not null;

    /// <summary>
    /// The returned value is dropped, so a message such as Start declared as IEnumerator never runs
    /// its body here, unlike Unity, which starts it as a coroutine.
    /// </summary>
    internal void Call(int message) => (_ownMessages ??= Messages(GetType()))[message]?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);

    internal override void DoAwake()
    {
        _awoken = true;
        Call(AwakeMsg);
    }

    internal bool Receive(string methodName, object value)
    {
        var candidates = Receivers(GetType(), methodName);
        if (candidates.Length == 0) return false;
        var pick = Array.Find(candidates, c => value is not null && c.parameter is not null && c.parameter.IsInstanceOfType(value));
        if (pick.method is null) pick = Array.Find(candidates, c => c.parameter is null);
        if (pick.method is null) pick = candidates[0];
        pick.method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, pick.parameter is null ? null : new[] { value }, null);
        return true;
    }

    private static MethodInfo[] Messages(Type type)
    {
        if (_messages.TryGetValue(type, out var found)) return found;
        found = new MethodInfo[_messageNames.Length];
        for (int i = 0; i < found.Length; i++)
            for (var t = type; found[i] is null && t is not null && t != typeof(MonoBehaviour); t = t.BaseType)
                found[i] = t.GetMethod(_messageNames[i], Declared, null, Type.EmptyTypes, null);
        return _messages[type] = found;
    }

    private static (MethodInfo method, Type parameter)[] Receivers(Type type, string name)
    {
        if (_receivers.TryGetValue((type, name), out var found)) return found;
        var list = new List<(MethodInfo method, Type parameter)>();
        for (var t = type; list.Count == 0 && t is not null && t != typeof(MonoBehaviour); t = t.BaseType)
            foreach (var m in t.GetMethods(Declared))
            {
                if (m.Name != name) continue;
                var ps = m.GetParameters();
                if (ps.Length <= 1) list.Add((m, ps.Length == 0 ? null : ps[0].ParameterType));
            }
        return _receivers[(type, name)] = list.ToArray();
    }
}
