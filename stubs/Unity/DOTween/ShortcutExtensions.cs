// Stand-in for DOTween's shortcut extensions on engine and UI types (DG.Tweening).
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening;

public static class ShortcutExtensions
{
    public static Tweener DOOrthoSize(this Camera target, float endValue, float duration)
        => DOTween.To(() => target.orthographicSize, v => target.orthographicSize = v, endValue, duration);

    /// <summary>
    /// The randomness argument is ignored: each offset is drawn per axis within plus or minus
    /// strength, whereas DOTween uses randomness to vary the shake direction.
    /// </summary>
    public static Tweener DOShakePosition(this Camera target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool fadeOut = true)
        => Shake(duration, strength, vibrato, fadeOut, () => target.transform.localPosition, v => target.transform.localPosition = v);

    /// <summary>
    /// The randomness argument is ignored here as well.
    /// </summary>
    public static Tweener DOShakeRotation(this Camera target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool fadeOut = true)
        => Shake(duration, strength, vibrato, fadeOut, () => target.transform.localEulerAngles, v => target.transform.localEulerAngles = v);

    public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        => To(duration, () => target.position, v => target.position = v, endValue, Vector3.LerpUnclamped);

    public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        => To(duration, () => target.localPosition, v => target.localPosition = v, endValue, Vector3.LerpUnclamped);

    public static Tweener DOScale(this Transform target, float endValue, float duration)
        => target.DOScale(Vector3.one * endValue, duration);

    public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        => To(duration, () => target.localScale, v => target.localScale = v, endValue, Vector3.LerpUnclamped);

    public static Tweener DORotate(this Transform target, Vector3 endValue, float duration)
        => To(duration, () => target.eulerAngles, v => target.eulerAngles = v, endValue, Vector3.LerpUnclamped);

    public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1)
        => To(duration, () => target.localScale, v => target.localScale = v, Vector3.zero, (start, _, t) =>
        {
            float wave = Mathf.Sin(t * Mathf.PI * Math.Max(1, vibrato));
            return start + punch * ((wave < 0f ? wave * Mathf.Clamp01(elasticity) : wave) * (1f - t));
        }, true);

    public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        => DOTween.To(() => target.fillAmount, v => target.fillAmount = v, endValue, duration);

    public static Tweener DOColor(this Image target, Color endValue, float duration)
        => To(duration, () => target.color, v => target.color = v, endValue, Color.Lerp);

    public static Tweener DOFade(this Image target, float endValue, float duration)
        => DOTween.To(() => target.color.a, v => target.color = new Color(target.color.r, target.color.g, target.color.b, v), endValue, duration);

    public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        => DOTween.To(() => target.alpha, v => target.alpha = v, endValue, duration);

    public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration)
        => To(duration, () => target.sizeDelta, v => target.sizeDelta = v, endValue, Vector2.LerpUnclamped);

    private static Tweener To<T>(float duration, Func<T> get, Action<T> set, T endValue, Func<T, T, float, T> lerp, bool endAtStart = false)
        => new Tweener(duration, () =>
        {
            var from = get();
            return t => set(t < 1f ? lerp(from, endValue, t) : endAtStart ? from : endValue);
        });

    private static Tweener Shake(float duration, Vector3 strength, int vibrato, bool fadeOut, Func<Vector3> get, Action<Vector3> set)
    {
        int shakes = Math.Max(1, vibrato);
        var offsets = new Vector3[shakes + 1];
        for (int i = 1; i < shakes; i++) offsets[i] = new Vector3(Jitter(strength.x), Jitter(strength.y), Jitter(strength.z));
        return To(duration, get, set, Vector3.zero, (start, _, t) =>
        {
            float at = t * shakes;
            int k = Math.Min((int)at, shakes - 1);
            return start + Vector3.LerpUnclamped(offsets[k], offsets[k + 1], at - k) * (fadeOut ? 1f - t : 1f);
        }, true);
    }

    private static float Jitter(float strength) => UnityEngine.Random.Range(-strength, strength);
}
