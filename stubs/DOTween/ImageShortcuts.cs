// Replacement for DOTween's Image shortcut (DG.Tweening): DOFillAmount tweens an image's fill amount to a value in 0..1.
using System;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ImageShortcuts
    {
        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        {
            endValue = Math.Clamp(endValue, 0f, 1f);
            return DOTween.To(() => target.fillAmount, x => target.fillAmount = x, endValue, duration).SetTarget(target);
        }
    }
}
