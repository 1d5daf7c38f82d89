// Replacement for DOTween's Camera shortcut (DG.Tweening): DOFieldOfView tweens the camera's field of view.
using UnityEngine;

namespace DG.Tweening
{
    public static class CameraShortcuts
    {
        public static Tweener DOFieldOfView(this Camera target, float endValue, float duration)
        {
            return DOTween.To(() => target.fieldOfView, x => target.fieldOfView = x, endValue, duration).SetTarget(target);
        }
    }
}
