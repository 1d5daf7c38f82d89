// Replacement for DOTween's UI Graphic shortcuts (DG.Tweening): DOColor tweens a graphic's colour (Image, RawImage, Text,
// TextMeshProUGUI), DOFade its alpha.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class GraphicShortcuts
    {
        public static Tweener DOColor(this Graphic target, Color endValue, float duration)
        {
            return DOTween.To(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return DOTween.To(() => target.color.a, x => { Color c = target.color; c.a = x; target.color = c; }, endValue, duration).SetTarget(target);
        }
    }
}
