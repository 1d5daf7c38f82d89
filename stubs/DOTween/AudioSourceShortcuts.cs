// Replacement for DOTween's AudioSource shortcut (DG.Tweening): DOFade tweens the source's volume.
using UnityEngine;

namespace DG.Tweening
{
    public static class AudioSourceShortcuts
    {
        public static Tweener DOFade(this AudioSource target, float endValue, float duration)
        {
            // Unlike DOTween, endValue is not clamped to 0..1.
            return DOTween.To(() => target.volume, x => target.volume = x, endValue, duration).SetTarget(target);
        }
    }
}
