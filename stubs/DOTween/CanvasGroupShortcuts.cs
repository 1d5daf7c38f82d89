// Replacement for DOTween's CanvasGroup shortcut (DG.Tweening): DOFade tweens the group's alpha.
using UnityEngine;

namespace DG.Tweening
{
    public static class CanvasGroupShortcuts
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.To(() => target.alpha, x => target.alpha = x, endValue, duration).SetTarget(target);
        }
    }
}
