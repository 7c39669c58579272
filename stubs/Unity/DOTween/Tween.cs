// Stand-in for DOTween's Tween, Tweener and Sequence types (DG.Tweening).
using System;
using System.Collections.Generic;

namespace DG.Tweening;

public delegate void TweenCallback();
public delegate void TweenCallback<in T>(T value);

/// <summary>
/// Only four eases exist here, while DOTween's Ease enum has many more, such as OutBack and
/// InOutSine.
/// </summary>
public enum Ease { Linear, InQuad, OutQuad, InOutQuad }

public abstract class Tween
{
    internal const double Epsilon = 1e-5;
    internal float _delay;
    internal double _elapsed;
    internal Ease _ease = Ease.OutQuad;
    internal bool _active = true, _started, _nested;
    internal TweenCallback _onStart, _onUpdate, _onComplete;

    internal Tween() { DOTween.Add(this); }

    public bool IsActive() => _active;
    public abstract float Duration();

    public void Kill(bool complete = false)
    {
        if (!_active) return;
        if (complete) Seek(_elapsed, true);
        Deactivate();
    }

    internal virtual void Deactivate() => _active = false;
    internal abstract void Begin();
    internal abstract void Apply(float progress, bool end);

    internal bool Seek(double elapsed, bool force)
    {
        _elapsed = elapsed;
        if (!force && _elapsed + Epsilon < _delay) return false;
        if (!_started)
        {
            _started = true;
            Begin();
            _onStart?.Invoke();
        }
        float duration = Duration();
        bool end = force || duration <= 0f || _elapsed - _delay + Epsilon >= duration;
        Apply(end ? 1f : (float)((_elapsed - _delay) / duration), end);
        _onUpdate?.Invoke();
        if (!_active) return true;
        if (!end) return false;
        _active = false;
        _onComplete?.Invoke();
        return true;
    }
}

public class Tweener : Tween
{
    private readonly float _duration;
    private readonly Func<Action<float>> _setup;
    private Action<float> _apply;

    internal Tweener(float duration, Func<Action<float>> setup)
    {
        _duration = duration;
        _setup = setup;
    }

    public override float Duration() => _duration;
    internal override void Begin() => _apply = _setup();
    internal override void Apply(float progress, bool end) => _apply(end ? 1f : Evaluate(_ease, progress));

    private static float Evaluate(Ease ease, float t) => ease switch
    {
        Ease.Linear => t,
        Ease.InQuad => t * t,
        Ease.InOutQuad => t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t,
        _ => t * (2f - t),
    };
}

public sealed class Sequence : Tween
{
    private sealed class Item
    {
        public float At;
        public Tween Tween;
        public TweenCallback Callback;
        public bool Done;
    }

    private readonly List<Item> _items = new List<Item>();
    internal float _end, _lastStart;

    internal Sequence() { }

    public override float Duration() => _end;
    internal override void Begin() { }

    internal void Insert(float at, Tween tween, TweenCallback callback)
    {
        if (tween is not null) tween._nested = true;
        _items.Add(new Item { At = at, Tween = tween, Callback = callback });
        _lastStart = at;
        _end = Math.Max(_end, at + (tween is null ? 0f : tween._delay + tween.Duration()));
    }

    internal override void Apply(float progress, bool end)
    {
        double time = end ? _end : _elapsed - _delay;
        foreach (var item in _items.ToArray())
        {
            if (item.Done || (!end && time + Epsilon < item.At)) continue;
            if (item.Tween is null)
            {
                item.Done = true;
                item.Callback?.Invoke();
            }
            else item.Done = !item.Tween._active || item.Tween.Seek(time - item.At, end);
        }
    }

    internal override void Deactivate()
    {
        base.Deactivate();
        foreach (var item in _items) item.Tween?.Deactivate();
    }
}
