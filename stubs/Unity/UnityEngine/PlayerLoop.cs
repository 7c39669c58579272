// Stand-in for the Unity engine's main loop (UnityEngine), stepped by the host program.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public static class PlayerLoop
{
    internal static readonly List<Transform> _roots = new List<Transform>();
    internal static string _sceneName = "";
    internal static double _time;
    private static readonly List<MonoBehaviour> _frame = new List<MonoBehaviour>();

    /// <summary>
    /// A frame here runs only Start, Update, coroutines and tweens, with no FixedUpdate, LateUpdate
    /// or rendering, unlike Unity's frame.
    /// </summary>
    public static void Step(float deltaTime)
    {
        _time += deltaTime;
        Time.deltaTime = deltaTime;
        Time.time = (float)_time;
        Time.frameCount++;
        _frame.Clear();
        foreach (var root in _roots)
            if (root.gameObject._activeSelf) Gather(root.gameObject);
        var snapshot = _frame.ToArray();
        foreach (var b in snapshot)
            if (!b._started && b._awoken && b.isActiveAndEnabled)
            {
                b._started = true;
                b.Call(MonoBehaviour.StartMsg);
            }
        foreach (var b in snapshot)
            if (b._started && b.isActiveAndEnabled) b.Call(MonoBehaviour.UpdateMsg);
        Coroutine.ResumeDue();
        DG.Tweening.DOTween.Update(deltaTime);
    }

    public static void Advance(float seconds)
    {
        double left = seconds;
        while (left > 1e-7)
        {
            float dt = (float)Math.Min(1.0 / 60.0, left);
            Step(dt);
            left -= dt;
        }
    }

    public static void Reset()
    {
        foreach (var root in _roots)
        {
            var all = new List<GameObject>();
            root.gameObject.CollectObjects(all);
            foreach (var go in all) go.MarkDead();
        }
        _roots.Clear();
        Coroutine._all.Clear();
        DG.Tweening.DOTween.KillAll();
        _time = 0;
        Time.time = Time.deltaTime = 0f;
        Time.frameCount = 0;
        _sceneName = "";
    }

    private static void Gather(GameObject go)
    {
        foreach (var c in go._components)
            if (c is MonoBehaviour b && b.enabled && (!b._started || b.Has(MonoBehaviour.UpdateMsg))) _frame.Add(b);
        foreach (var child in go.transform._children)
            if (child.gameObject._activeSelf) Gather(child.gameObject);
    }
}
