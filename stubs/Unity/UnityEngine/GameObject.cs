// Stand-in for the Unity engine's GameObject (UnityEngine).
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

public sealed class GameObject : Object
{
    internal readonly List<Component> _components = new List<Component>();
    internal bool _activeSelf = true, _kept;
    private readonly string _sceneName;
    private readonly Transform _transform;

    public GameObject(string name)
    {
        this.name = name;
        _sceneName = PlayerLoop._sceneName;
        // Every object gets a RectTransform here, so a cast of its transform to RectTransform
        // always succeeds, whereas Unity gives objects a plain Transform unless they are UI
        // elements.
        _transform = new RectTransform { _gameObject = this, _awoken = true };
        _components.Add(_transform);
        PlayerLoop._roots.Add(_transform);
    }

    public Transform transform => _transform;
    public bool activeSelf => _activeSelf;
    public bool activeInHierarchy => _state != Dead && _activeSelf && (_transform._parent is null || _transform._parent.gameObject.activeInHierarchy);
    public Scene scene => new Scene(_transform.root.gameObject._kept ? "DontDestroyOnLoad" : _sceneName);

    public void SetActive(bool value)
    {
        if (_activeSelf == value) return;
        bool was = activeInHierarchy;
        _activeSelf = value;
        if (!was && activeInHierarchy) AwakeTree();
    }

    internal void AwakeTree()
    {
        var list = new List<Component>();
        Collect(list, false);
        foreach (var c in list)
            if (!c._awoken && c._state == Alive && c._gameObject.activeInHierarchy) c.DoAwake();
    }

    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

    public Component AddComponent(Type type)
    {
        var c = (Component)Activator.CreateInstance(type, true);
        c._gameObject = this;
        _components.Add(c);
        if (activeInHierarchy) c.DoAwake();
        return c;
    }

    public T GetComponent<T>()
    {
        foreach (var c in _components) if (c is T t) return t;
        return default;
    }

    public Component GetComponent(Type type)
    {
        foreach (var c in _components) if (type.IsInstanceOfType(c)) return c;
        return null;
    }

    public T[] GetComponentsInChildren<T>(bool includeInactive = false)
    {
        var list = new List<T>();
        if (includeInactive || activeInHierarchy) Collect(list, includeInactive);
        return list.ToArray();
    }

    internal void Collect<T>(List<T> acc, bool includeInactive)
    {
        foreach (var c in _components) if (c is T t) acc.Add(t);
        foreach (var child in _transform._children)
            if (includeInactive || child.gameObject._activeSelf) child.gameObject.Collect(acc, includeInactive);
    }

    public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
    {
        if (!Deliver(methodName, value) && options == SendMessageOptions.RequireReceiver)
            Debug.LogError("SendMessage " + methodName + " has no receiver!");
    }

    public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
    {
        bool any = false;
        for (var t = _transform; t is not null; t = t._parent) any |= t.gameObject.Deliver(methodName, value);
        if (!any && options == SendMessageOptions.RequireReceiver)
            Debug.LogError("SendMessage " + methodName + " has no receiver!");
    }

    private bool Deliver(string methodName, object value)
    {
        bool any = false;
        foreach (var c in _components.ToArray())
            if (c is MonoBehaviour mb && mb._state != Dead && mb.Receive(methodName, value)) any = true;
        return any;
    }

    internal void DestroyTree()
    {
        var all = new List<GameObject>();
        CollectObjects(all);
        foreach (var go in all) go._state = Dying;
        foreach (var go in all)
            foreach (var c in go._components.ToArray())
                if (c._awoken && c._state == Alive && c is MonoBehaviour mb) mb.Call(MonoBehaviour.OnDestroyMsg);
        _transform.Siblings.Remove(_transform);
        foreach (var go in all) go.MarkDead();
    }

    internal void MarkDead()
    {
        _state = Dead;
        foreach (var c in _components) c._state = Dead;
    }

    internal void CollectObjects(List<GameObject> acc)
    {
        acc.Add(this);
        foreach (var child in _transform._children) child.gameObject.CollectObjects(acc);
    }
}
