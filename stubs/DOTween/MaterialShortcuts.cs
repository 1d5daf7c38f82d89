// Replacement for DOTween's Material shortcuts (DG.Tweening): DOColor tweens the main colour, DOFade its alpha.
using UnityEngine;

namespace DG.Tweening
{
    public static class MaterialShortcuts
    {
        public static Tweener DOColor(this Material target, Color endValue, float duration)
        {
            return DOTween.To(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static Tweener DOFade(this Material target, float endValue, float duration)
        {
            return DOTween.To(() => target.color.a, x => { Color c = target.color; c.a = x; target.color = c; }, endValue, duration).SetTarget(target);
        }
    }
}
