// Stand-in for DOTween's TweenSettingsExtensions (DG.Tweening).
using System;

namespace DG.Tweening;

public static class TweenSettingsExtensions
{
    public static T SetDelay<T>(this T t, float delay) where T : Tween { t._delay = Math.Max(0f, delay); return t; }
    public static T SetEase<T>(this T t, Ease ease) where T : Tween { t._ease = ease; return t; }
    public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { t._onStart = action; return t; }
    public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t._onUpdate = action; return t; }
    public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t._onComplete = action; return t; }
    /// <summary>
    /// Returns the tween unchanged, since tweens here run from creation; DOTween's Play starts or
    /// resumes a paused tween.
    /// </summary>
    public static T Play<T>(this T t) where T : Tween => t;

    public static Sequence Append(this Sequence s, Tween t) { s.Insert(s._end, t, null); return s; }
    public static Sequence Join(this Sequence s, Tween t) { s.Insert(s._lastStart, t, null); return s; }
    public static Sequence AppendCallback(this Sequence s, TweenCallback callback) { s.Insert(s._end, null, callback); return s; }

    public static Sequence AppendInterval(this Sequence s, float interval)
    {
        s._lastStart = s._end;
        s._end += Math.Max(0f, interval);
        return s;
    }
}
