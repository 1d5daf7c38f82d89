// Replacement for DOTween's RectTransform shortcuts (DG.Tweening): DOAnchorPos3D tweens a RectTransform's anchored
// position with its z, DOSizeDelta its size delta, the tween's target being the RectTransform.
using UnityEngine;

namespace DG.Tweening
{
    public static class RectTransformShortcuts
    {
        public static Tweener DOAnchorPos3D(this RectTransform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.anchoredPosition3D, x => target.anchoredPosition3D = x, endValue, duration).SetOptions(snapping).SetTarget(target);
        }

        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.sizeDelta, x => target.sizeDelta = x, endValue, duration).SetOptions(snapping).SetTarget(target);
        }
    }
}
