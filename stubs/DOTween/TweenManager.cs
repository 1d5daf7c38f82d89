// Replacement for DOTween's update loop (DG.Tweening.Core): StandIn.RunFrame calls Update once a frame, after the
// MonoBehaviours' Update, and each playing tween plays Time.deltaTime seconds. A tween first plays in the frame after
// the one it was made in. As in DOTween's safe mode, a tween whose target was destroyed, or whose setter or callback
// throws, is killed (the exception is logged).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
    internal static class TweenManager
    {
        static readonly List<Tween> s_Tweens = new List<Tween>();

        internal static void Add(Tween t) { s_Tweens.Add(t); }

        internal static void Remove(Tween t) { s_Tweens.Remove(t); }

        internal static void Update()
        {
            float dt = Time.deltaTime;
            foreach (Tween t in s_Tweens.ToArray())
            {
                if (!t.active || !t.playing || t.createdFrame == Time.frameCount) continue;
                if (t.target is UnityEngine.Object o && o == null) { t.End(); continue; }
                try { t.Advance(dt); }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    t.End();
                }
            }
        }

        internal static int Kill(object target, bool complete)
        {
            int n = 0;
            foreach (Tween t in s_Tweens.ToArray())
                if (t.active && target != null && target.Equals(t.target)) { t.Kill(complete); n++; }
            return n;
        }

        // StandIn.Reset: no tweens, the default ease back.
        internal static void Reset()
        {
            s_Tweens.Clear();
            DOTween.defaultEaseType = Ease.OutQuad;
        }
    }
}
