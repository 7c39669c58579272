// Stand-in for the Unity engine's Component (UnityEngine).
using System;

namespace UnityEngine;

public class Component : Object
{
    internal GameObject _gameObject;
    internal bool _awoken;

    public GameObject gameObject => _gameObject;
    public Transform transform => _gameObject.transform;
    public override string name { get => _gameObject?.name; set => _gameObject.name = value; }

    public T GetComponent<T>() => _gameObject.GetComponent<T>();
    public Component GetComponent(Type type) => _gameObject.GetComponent(type);
    public T[] GetComponentsInChildren<T>(bool includeInactive = false) => _gameObject.GetComponentsInChildren<T>(includeInactive);

    public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        => _gameObject.SendMessage(methodName, value, options);

    public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        => _gameObject.SendMessageUpwards(methodName, value, options);

    internal virtual void DoAwake() => _awoken = true;

    internal void DestroyComponent()
    {
        // Transforms are silently kept here; Unity also refuses to destroy a Transform component
        // but logs an error.
        if (this is Transform) return;
        _state = Dying;
        if (_awoken && this is MonoBehaviour mb) mb.Call(MonoBehaviour.OnDestroyMsg);
        _gameObject._components.Remove(this);
        _state = Dead;
    }
}
