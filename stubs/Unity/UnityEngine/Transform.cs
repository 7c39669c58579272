// Stand-in for the Unity engine's Transform and RectTransform (UnityEngine), flattened to 2-D UI use.
using System.Collections.Generic;

namespace UnityEngine;

public class Transform : Component
{
    internal Transform _parent;
    internal readonly List<Transform> _children = new List<Transform>();

    public Vector3 localPosition { get; set; }
    public Vector3 localScale { get; set; } = Vector3.one;
    public Vector3 localEulerAngles { get; set; }
    public Vector3 eulerAngles { get => localEulerAngles; set => localEulerAngles = value; }
    public Transform parent => _parent;
    public int childCount => _children.Count;

    public Transform root
    {
        get
        {
            var t = this;
            while (t._parent is not null) t = t._parent;
            return t;
        }
    }

    public Vector3 position
    {
        // Adds plain offsets and ignores the parents' scale and rotation, unlike Unity, where
        // world position applies them; eulerAngles likewise ignores parents.
        get => _parent is null ? localPosition : _parent.position + localPosition;
        set => localPosition = _parent is null ? value : value - _parent.position;
    }

    internal List<Transform> Siblings => _parent is null ? PlayerLoop._roots : _parent._children;

    public void SetParent(Transform parent) => SetParent(parent, true);

    public void SetParent(Transform parent, bool worldPositionStays)
    {
        if (ReferenceEquals(parent, _parent)) return;
        for (var t = parent; t is not null; t = t._parent)
            if (ReferenceEquals(t, this)) return;
        bool wasActive = gameObject.activeInHierarchy;
        var world = position;
        Siblings.Remove(this);
        _parent = parent;
        Siblings.Add(this);
        if (worldPositionStays) position = world;
        if (!wasActive && gameObject.activeInHierarchy) gameObject.AwakeTree();
    }

    public Transform GetChild(int index) => _children[index];

    public void SetAsFirstSibling()
    {
        var list = Siblings;
        list.Remove(this);
        list.Insert(0, this);
    }
}

public class RectTransform : Transform
{
    public Vector2 sizeDelta { get; set; }
}
