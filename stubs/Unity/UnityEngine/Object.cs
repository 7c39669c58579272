// Stand-in for the Unity engine's Object base class (UnityEngine).
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine;

public class Object
{
    internal const int Alive = 0, Dying = 1, Dead = 2;
    internal int _state;
    private string _name;

    public virtual string name { get => _name; set => _name = value; }

    public static void Destroy(Object o)
    {
        if (o is null || o._state != Alive) return;
        if (o is GameObject go) go.DestroyTree();
        else if (o is Component c) c.DestroyComponent();
        else o._state = Dead;
    }

    public static void DontDestroyOnLoad(Object o)
    {
        var go = o as GameObject ?? (o as Component)?.gameObject;
        // Marks the whole root tree even when given a child, unlike Unity, which keeps only root
        // objects and warns for others.
        if (go is not null) go.transform.root.gameObject._kept = true;
    }

    public static T FindObjectOfType<T>() where T : Object
    {
        var all = FindObjectsOfType<T>();
        return all.Length > 0 ? all[0] : null;
    }

    public static T[] FindObjectsOfType<T>(bool includeInactive = false) where T : Object
    {
        var result = new List<T>();
        foreach (var root in PlayerLoop._roots)
            if (includeInactive || root.gameObject._activeSelf) root.gameObject.Collect(result, includeInactive);
        return result.ToArray();
    }

    public static bool operator ==(Object a, Object b)
    {
        bool aNull = a is null || a._state == Dead, bNull = b is null || b._state == Dead;
        return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
    }

    public static bool operator !=(Object a, Object b) => !(a == b);

    public static implicit operator bool(Object o) => o is not null && o._state != Dead;

    public override bool Equals(object other) => other is Object o ? this == o : other is null && _state == Dead;

    public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);
}
