/*
 * Shows one hero's thumbnail, name and unlock progress, then animates a fill bar and a black
 * barrier overlay from the old fraction to the new one.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class QnWinScreenHeroSlot : QnElement {
    [Header("QnWinScreenHeroSlot Properties")]
    public QnElement heroThumbnail;
    public QnElement heroTitle;
    public QnElement progressBar;
    public QnElement progressBarText;
    public QnElement barrier;

    const float _animationTime = 2f;
    Tween _barTween;
    Tween _barrierTween;

    public void SetHero(QnHero hero, float barFillFrom, float barFillTo, float delay = 0f) {
        // Running tweens are killed first so that a quick second call does not compete with the
        // first one's animation.
        if (_barrierTween != null) _barrierTween.Kill();
        if (_barTween != null) _barTween.Kill();
        heroThumbnail.SetTexture(hero.heroThumbnail);
        heroTitle.SetText(GetLocalText(hero.heroName));
        progressBar._image.fillAmount = barFillFrom;
        // Exactly 1 shows the ready-to-unlock text; otherwise the percent is truncated, so 0.876
        // shows 87%.
        if(barFillTo == 1f) {
            progressBarText.SetText(GetLocalText("ready_to_unlock"));
        }
        else {
            progressBarText.SetText(((int)(barFillTo*100f)).ToString() + "% " + GetLocalText("complete"));
        }
        
        // Barrier alpha is the inverse of the fill, so a fill of 0.3 gives alpha 0.7. The overlay
        // clears as the bar fills.
        barrier.SetColor(new Color(0f, 0f, 0f, 1f-barFillFrom));
        _barTween = progressBar._image.DOFillAmount(barFillTo, _animationTime).SetDelay(delay);
        _barrierTween = barrier._image.DOColor(new Color(0f, 0f, 0f, 1f - barFillTo), _animationTime).SetDelay(delay);
    }
}
