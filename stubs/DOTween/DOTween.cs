// Replacement for DOTween's core (DG.Tweening, DG.Tweening.Core): tweens that interpolate from the value their getter
// gives when they start to their end value over their duration, with an ease, a delay, loops and callbacks. The
// stand-in's frames advance them (TweenManager). Only what the project calls: DOTween.To, Tween/Tweener/TweenerCore,
// Sequence, the chainable settings and controls, Ease/LoopType/PathType/PathMode/RotateMode and the eases.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    // DOTween's numbering; the Flash eases and the INTERNAL_ values are left out.
    public enum Ease
    {
        Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo, InCirc, OutCirc, InOutCirc,
        InElastic, OutElastic, InOutElastic, InBack, OutBack, InOutBack, InBounce, OutBounce, InOutBounce
    }

    public enum LoopType { Restart, Yoyo, Incremental }

    public enum PathType { Linear, CatmullRom }

    public enum PathMode { Ignore, Full3D, TopDown2D, Sidescroller2D }

    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public delegate void TweenCallback();

    public static class DOTween
    {
        public static Ease defaultEaseType = Ease.OutQuad;

        /// <summary>
        /// This returns TweenerCore&lt;float&gt;, with one type argument. DOTween's own To
        /// overloads return a TweenerCore with three (value, stored value, options), such as
        /// TweenerCore&lt;float, float, FloatOptions&gt;, so code that names those full types won't
        /// compile against this stub.
        /// </summary>
        public static TweenerCore<float> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return new TweenerCore<float>(getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        public static TweenerCore<Vector2> To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return new TweenerCore<Vector2>(getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        public static TweenerCore<Vector3> To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return new TweenerCore<Vector3>(getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        public static TweenerCore<Vector4> To(DOGetter<Vector4> getter, DOSetter<Vector4> setter, Vector4 endValue, float duration)
        {
            return new TweenerCore<Vector4>(getter, setter, endValue, duration,
                (a, b, t) => new Vector4(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t, a.w + (b.w - a.w) * t));
        }

        public static TweenerCore<Color> To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return new TweenerCore<Color>(getter, setter, endValue, duration,
                (a, b, t) => new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t));
        }

        public static Sequence Sequence() { return new Sequence(); }

        // Kills the tweens whose target it is (completing them first if asked); how many.
        public static int Kill(object target, bool complete = false) { return TweenManager.Kill(target, complete); }
    }

    public abstract class Tween
    {
        public object target;
        public TweenCallback onComplete, onUpdate;
        internal float duration, delay, delayLeft, position;   // position: the time played, over all loops
        internal int loops = 1, createdFrame;
        internal LoopType loopType;
        internal Ease ease = DOTween.defaultEaseType;
        internal bool autoKill = true, playing = true, backwards, started, active = true;
        internal Sequence sequence;                             // the sequence that plays it, if any

        internal Tween(float duration)
        {
            this.duration = Math.Max(duration, 0f);
            createdFrame = Time.frameCount;
            TweenManager.Add(this);
        }

        internal float Total { get { return loops < 0 ? float.PositiveInfinity : duration * loops; } }

        internal bool IsComplete { get { return loops >= 0 && position >= Total; } }

        // Once, when it first plays past its delay: takes its start value.
        internal abstract void Startup();

        // Shows the value at eased progress e of loop number loop.
        internal abstract void Render(int loop, float e);

        // Plays dt seconds (backwards when so played); forward, the delay passes first.
        internal void Advance(float dt)
        {
            if (!backwards && delayLeft > 0f)
            {
                delayLeft -= dt;
                if (delayLeft > 0f) return;
                dt = -delayLeft;
                delayLeft = 0f;
            }
            Goto(position + (backwards ? -dt : dt));
        }

        // Sends it to that time: renders it, calls OnUpdate, and OnComplete when it reaches its end now.
        internal void Goto(float to)
        {
            if (!started) { started = true; Startup(); }
            bool wasComplete = IsComplete;
            position = Math.Min(Math.Max(to, 0f), Total);
            int loop = 0;
            float t = 1f;
            if (duration > 0f)
            {
                loop = (int)Math.Floor(position / duration);
                t = position / duration - loop;
            }
            if (loops >= 0 && (loop >= loops || duration <= 0f)) { loop = loops - 1; t = 1f; }
            if (loopType == LoopType.Yoyo && loop % 2 == 1) t = 1f - t;
            Render(loop, EaseManager.Evaluate(ease, t));
            if (onUpdate != null) onUpdate();
            if (backwards && position <= 0f) playing = false;
            if (!IsComplete || wasComplete) return;
            playing = false;
            if (onComplete != null) onComplete();
            if (autoKill && sequence == null) End();
        }

        // Killed: it stops and leaves the manager for good.
        internal virtual void End()
        {
            if (!active) return;
            active = playing = false;
            TweenManager.Remove(this);
        }
    }

    public abstract class Tweener : Tween
    {
        internal Tweener(float duration) : base(duration) { }
    }

    // Tweens played one after another (Append, AppendInterval) or together (Join) on one timeline; its ease is Linear,
    // and an Incremental loop of a sequence plays as Restart.
    public sealed class Sequence : Tween
    {
        readonly List<KeyValuePair<float, Tween>> items = new List<KeyValuePair<float, Tween>>();
        float lastStart;

        internal Sequence() : base(0f) { ease = Ease.Linear; }

        public Sequence Append(Tween t) { return Insert(duration, t); }

        public Sequence Join(Tween t) { return Insert(lastStart, t); }

        public Sequence AppendInterval(float interval) { duration += Math.Max(interval, 0f); return this; }

        Sequence Insert(float at, Tween t)
        {
            if (!active || started || t == null || !t.active) return this;
            TweenManager.Remove(t);
            t.sequence = this;
            items.Add(new KeyValuePair<float, Tween>(at, t));
            lastStart = at;
            duration = Math.Max(duration, at + t.delay + t.Total);
            return this;
        }

        internal override void Startup() { }

        internal override void Render(int loop, float e)
        {
            float time = e * duration;
            foreach (KeyValuePair<float, Tween> item in items)
            {
                Tween t = item.Value;
                float local = time - item.Key - t.delay;
                if (t.active && (t.started || local > 0f)) t.Goto(local);
            }
        }

        internal override void End()
        {
            base.End();
            foreach (KeyValuePair<float, Tween> item in items) item.Value.End();
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t.active) t.ease = ease == Ease.Unset ? DOTween.defaultEaseType : ease;
            return t;
        }

        // loops -1: for ever. No effect once the tween has started.
        public static T SetLoops<T>(this T t, int loops, LoopType loopType = LoopType.Restart) where T : Tween
        {
            if (!t.active || t.started) return t;
            t.loops = loops < 0 ? -1 : Math.Max(loops, 1);
            t.loopType = loopType;
            return t;
        }

        // No effect once the tween has started.
        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (t.active && !t.started) t.delay = t.delayLeft = Math.Max(delay, 0f);
            return t;
        }

        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween
        {
            if (t.active) t.autoKill = autoKillOnCompletion;
            return t;
        }

        public static T SetTarget<T>(this T t, object target) where T : Tween
        {
            t.target = target;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onUpdate = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static T Play<T>(this T t) where T : Tween
        {
            if (t.active) t.playing = true;
            return t;
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            t.playing = false;
            return t;
        }

        public static void PlayForward(this Tween t)
        {
            if (!t.active) return;
            t.backwards = false;
            t.playing = true;
        }

        public static void PlayBackwards(this Tween t)
        {
            if (!t.active) return;
            t.backwards = true;
            t.playing = true;
        }

        // Sends it to its end (OnComplete runs); no effect on a tween that loops for ever.
        public static void Complete(this Tween t)
        {
            if (!t.active || t.loops < 0) return;
            t.delayLeft = 0f;
            t.Goto(t.Total);
        }

        public static void Kill(this Tween t, bool complete = false)
        {
            if (complete) t.Complete();
            t.End();
        }

        // Back to its start and playing forward; changeDelayTo >= 0 gives it that delay.
        public static void Restart(this Tween t, bool includeDelay = true, float changeDelayTo = -1f)
        {
            if (!t.active) return;
            if (changeDelayTo >= 0f) t.delay = changeDelayTo;
            t.backwards = false;
            t.playing = true;
            if (t.started) t.Goto(0f);
            t.delayLeft = includeDelay ? t.delay : 0f;
        }
    }

    public static class ShortcutExtensions
    {
        // Kills the tweens that a DO… shortcut made on this component; how many.
        public static int DOKill(this Component target, bool complete = false) { return DOTween.Kill(target, complete); }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    // A tween of one value of type T through its getter and setter; lerp(start, end, p) gives the value at progress p
    // (p beyond 1 for Incremental loops, and for eases that overshoot).
    public class TweenerCore<T> : Tweener
    {
        readonly DOGetter<T> getter;
        readonly DOSetter<T> setter;
        readonly Func<T, T, float, T> lerp;
        public T startValue, endValue;
        bool snapping;

        internal TweenerCore(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
            : base(duration)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.lerp = lerp;
        }

        // snapping: the values set are rounded to whole numbers (floats and vectors).
        public TweenerCore<T> SetOptions(bool snapping)
        {
            this.snapping = snapping;
            return this;
        }

        internal override void Startup() { startValue = getter(); }

        internal override void Render(int loop, float e)
        {
            T v = lerp(startValue, endValue, loopType == LoopType.Incremental ? loop + e : e);
            setter(snapping ? Snap(v) : v);
        }

        static T Snap(T v)
        {
            object o = v;
            if (o is float f) o = Mathf.Round(f);
            else if (o is Vector2 v2) o = new Vector2(Mathf.Round(v2.x), Mathf.Round(v2.y));
            else if (o is Vector3 v3) o = new Vector3(Mathf.Round(v3.x), Mathf.Round(v3.y), Mathf.Round(v3.z));
            else if (o is Vector4 v4) o = new Vector4(Mathf.Round(v4.x), Mathf.Round(v4.y), Mathf.Round(v4.z), Mathf.Round(v4.w));
            return (T)o;
        }
    }

    // The eases (Robert Penner's equations, with DOTween's defaults: overshoot 1.70158, elastic period 0.3).
    public static class EaseManager
    {
        const float Overshoot = 1.70158f, Period = 0.3f, HalfPi = (float)(Math.PI / 2);

        /// <summary>
        /// This takes only progress from 0 to 1 and always uses the fixed Overshoot and Period
        /// above. DOTween's EaseManager.Evaluate instead takes elapsed time, duration, overshoot or
        /// amplitude and period, which each tween can set through SetEase overloads that this stub
        /// does not have.
        /// </summary>
        public static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1f - (float)Math.Cos(t * HalfPi);
                case Ease.OutSine: return (float)Math.Sin(t * HalfPi);
                case Ease.InOutSine: return -0.5f * ((float)Math.Cos(Math.PI * t) - 1f);
                case Ease.InQuad: return t * t;
                case Ease.OutQuad: return 1f - Pow(1f - t, 2);
                case Ease.InOutQuad: return InOut(t, 2);
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: return 1f - Pow(1f - t, 3);
                case Ease.InOutCubic: return InOut(t, 3);
                case Ease.InQuart: return Pow(t, 4);
                case Ease.OutQuart: return 1f - Pow(1f - t, 4);
                case Ease.InOutQuart: return InOut(t, 4);
                case Ease.InQuint: return Pow(t, 5);
                case Ease.OutQuint: return 1f - Pow(1f - t, 5);
                case Ease.InOutQuint: return InOut(t, 5);
                case Ease.InExpo: return t <= 0f ? 0f : (float)Math.Pow(2, 10 * (t - 1));
                case Ease.OutExpo: return t >= 1f ? 1f : 1f - (float)Math.Pow(2, -10 * t);
                case Ease.InOutExpo:
                    if (t <= 0f || t >= 1f) return t <= 0f ? 0f : 1f;
                    return t < 0.5f ? 0.5f * (float)Math.Pow(2, 20 * t - 10) : 1f - 0.5f * (float)Math.Pow(2, -20 * t + 10);
                case Ease.InCirc: return 1f - (float)Math.Sqrt(1f - t * t);
                case Ease.OutCirc: return (float)Math.Sqrt(1f - (t - 1f) * (t - 1f));
                case Ease.InOutCirc:
                    return t < 0.5f ? 0.5f * (1f - (float)Math.Sqrt(1f - 4f * t * t))
                        : 0.5f * ((float)Math.Sqrt(1f - (2f * t - 2f) * (2f * t - 2f)) + 1f);
                case Ease.InElastic: return 1f - OutElastic(1f - t);
                case Ease.OutElastic: return OutElastic(t);
                case Ease.InOutElastic: return t < 0.5f ? 0.5f * (1f - OutElastic(1f - 2f * t)) : 0.5f * (1f + OutElastic(2f * t - 1f));
                case Ease.InBack: return t * t * ((Overshoot + 1f) * t - Overshoot);
                case Ease.OutBack: return 1f - Evaluate(Ease.InBack, 1f - t);
                case Ease.InOutBack: return t < 0.5f ? 0.5f * Evaluate(Ease.InBack, 2f * t) : 1f - 0.5f * Evaluate(Ease.InBack, 2f - 2f * t);
                case Ease.InBounce: return 1f - OutBounce(1f - t);
                case Ease.OutBounce: return OutBounce(t);
                case Ease.InOutBounce: return t < 0.5f ? 0.5f * (1f - OutBounce(1f - 2f * t)) : 0.5f * (1f + OutBounce(2f * t - 1f));
            }
            return Evaluate(Ease.OutQuad, t);
        }

        static float Pow(float t, int n) { return (float)Math.Pow(t, n); }

        static float InOut(float t, int n) { return t < 0.5f ? 0.5f * Pow(2f * t, n) : 1f - 0.5f * Pow(2f - 2f * t, n); }

        static float OutElastic(float t)
        {
            if (t <= 0f || t >= 1f) return t <= 0f ? 0f : 1f;
            return (float)(Math.Pow(2, -10 * t) * Math.Sin((t - Period / 4f) * (2 * Math.PI) / Period)) + 1f;
        }

        static float OutBounce(float t)
        {
            const float n = 7.5625f, d = 2.75f;
            if (t < 1f / d) return n * t * t;
            if (t < 2f / d) { t -= 1.5f / d; return n * t * t + 0.75f; }
            if (t < 2.5f / d) { t -= 2.25f / d; return n * t * t + 0.9375f; }
            t -= 2.625f / d;
            return n * t * t + 0.984375f;
        }
    }
}
