// Stand-in for DOTween's DOTween and DOVirtual entry points (DG.Tweening).
using System;
using System.Collections.Generic;

namespace DG.Tweening;

public static class DOTween
{
    private static readonly List<Tween> _tweens = new List<Tween>();

    public static Sequence Sequence() => new Sequence();

    public static Tweener To(Func<float> getter, Action<float> setter, float endValue, float duration)
        => new Tweener(duration, () =>
        {
            float from = getter();
            return t => setter(Lerp(from, endValue, t));
        });

    /// <summary>
    /// Has no complete flag and returns nothing, while DOTween's KillAll can complete tweens first
    /// and returns the number killed.
    /// </summary>
    public static void KillAll()
    {
        foreach (var tween in _tweens.ToArray()) tween.Deactivate();
        _tweens.Clear();
    }

    internal static void Add(Tween tween) => _tweens.Add(tween);

    internal static void Update(float deltaTime)
    {
        foreach (var tween in _tweens.ToArray())
            if (tween._active && !tween._nested) tween.Seek(tween._elapsed + deltaTime, false);
        _tweens.RemoveAll(tween => !tween._active || tween._nested);
    }

    internal static float Lerp(float a, float b, float t) => t >= 1f ? b : a + (b - a) * t;
}

public static class DOVirtual
{
    public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate)
        => new Tweener(duration, () => t => onVirtualUpdate(DOTween.Lerp(from, to, t)));
}
