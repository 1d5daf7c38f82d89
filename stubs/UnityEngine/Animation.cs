// Stand-in for Unity's Animation (UnityEngine): the legacy player — clips by name, each with its AnimationState;
// Play, CrossFade, Blend, Stop and the queued forms decide which states play, and the frames advance their time and fades.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();
        readonly List<Queued> m_Queue = new List<Queued>();
        WrapMode m_WrapMode;
        bool m_Ticking;

        sealed class Queued
        {
            public AnimationState state;
            public float fadeLength;
            public PlayMode mode;
        }

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public bool animatePhysics { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public Bounds localBounds { get; set; }

        // The Animation's wrap mode, given to every state it has.
        public WrapMode wrapMode
        {
            get { return m_WrapMode; }
            set
            {
                m_WrapMode = value;
                foreach (AnimationState s in m_States) s.wrapMode = value;
            }
        }

        public AnimationState this[string name] { get { return m_States.Find(s => s.name == name); } }

        public bool isPlaying { get { return m_States.Exists(s => s.enabled); } }

        // Whether the state of that name, or a queued copy of it, is playing.
        public bool IsPlaying(string name) { return m_States.Exists(s => s.enabled && (s.name == name || s.m_CloneOf == name)); }

        public int GetClipCount() { return m_States.FindAll(s => s.m_CloneOf == null).Count; }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = this[name];
            return s == null ? null : s.clip;
        }

        public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }

        // Adds a state named newName playing clip; a state of that name already there takes the clip instead.
        public void AddClip(AnimationClip clip, string newName)
        {
            if (clip == null) throw new ArgumentNullException("clip");
            AnimationState s = this[newName];
            if (s != null) { s.m_Clip = clip; return; }
            s = new AnimationState(this, clip, newName);
            s.wrapMode = clip.wrapMode != WrapMode.Default ? clip.wrapMode : m_WrapMode;
            m_States.Add(s);
        }

        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) { AddClip(clip, newName, firstFrame, lastFrame, false); }

        // Adds the frames firstFrame..lastFrame of clip as a clip of its own (one frame longer with addLoopFrame).
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame)
        {
            if (clip == null) throw new ArgumentNullException("clip");
            AnimationClip part = new AnimationClip { name = newName, frameRate = clip.frameRate, wrapMode = clip.wrapMode, legacy = clip.legacy };
            float frames = Math.Min(lastFrame, clip.length * clip.frameRate) - Math.Max(firstFrame, 0) + (addLoopFrame ? 1 : 0);
            part.m_Length = Math.Max(0f, frames) / clip.frameRate;
            AddClip(part, newName);
        }

        public void RemoveClip(string clipName)
        {
            m_States.RemoveAll(s => s.name == clipName || s.m_CloneOf == clipName);
            m_Queue.RemoveAll(q => !m_States.Contains(q.state));
        }

        // Plays the default clip.
        public bool Play() { return clip != null && Play(clip.name); }

        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }

        // Plays the state at full weight from where its time is, stopping the others of its layer (or all).
        public bool Play(string animation, PlayMode mode)
        {
            AnimationState s = Playable(animation);
            if (s == null) return false;
            Play(s, mode);
            return true;
        }

        void Play(AnimationState s, PlayMode mode)
        {
            foreach (AnimationState other in m_States.ToArray())
                if (other != s && (mode == PlayMode.StopAll || other.layer == s.layer)) Stop(other);
            s.m_FadeTarget = -1f;
            s.weight = 1f;
            s.enabled = true;
        }

        public void CrossFade(string animation) { CrossFade(animation, 0.3f, PlayMode.StopSameLayer); }

        public void CrossFade(string animation, float fadeLength) { CrossFade(animation, fadeLength, PlayMode.StopSameLayer); }

        // Fades the state in to full weight over fadeLength seconds while the others of its layer (or all) fade out and stop.
        public void CrossFade(string animation, float fadeLength, PlayMode mode)
        {
            AnimationState s = Playable(animation);
            if (s != null) CrossFade(s, fadeLength, mode);
        }

        void CrossFade(AnimationState s, float fadeLength, PlayMode mode)
        {
            foreach (AnimationState other in m_States.ToArray())
                if (other != s && other.enabled && (mode == PlayMode.StopAll || other.layer == s.layer)) Fade(other, 0f, fadeLength, true);
            s.enabled = true;
            Fade(s, 1f, fadeLength, false);
        }

        public void Blend(string animation) { Blend(animation, 1f, 0.3f); }

        public void Blend(string animation, float targetWeight) { Blend(animation, targetWeight, 0.3f); }

        // Fades the state toward targetWeight over fadeLength seconds; the others play on.
        public void Blend(string animation, float targetWeight, float fadeLength)
        {
            AnimationState s = Playable(animation);
            if (s == null) return;
            s.enabled = true;
            Fade(s, targetWeight, fadeLength, false);
        }

        public AnimationState CrossFadeQueued(string animation) { return CrossFadeQueued(animation, 0.3f, QueueMode.CompleteOthers, PlayMode.StopSameLayer); }

        public AnimationState CrossFadeQueued(string animation, float fadeLength) { return CrossFadeQueued(animation, fadeLength, QueueMode.CompleteOthers, PlayMode.StopSameLayer); }

        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue) { return CrossFadeQueued(animation, fadeLength, queue, PlayMode.StopSameLayer); }

        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue, PlayMode mode) { return Enqueue(animation, fadeLength, queue, mode); }

        public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer); }

        public AnimationState PlayQueued(string animation, QueueMode queue) { return PlayQueued(animation, queue, PlayMode.StopSameLayer); }

        public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode) { return Enqueue(animation, 0f, queue, mode); }

        // A copy of the state ("<name> - Queued Clone") that starts now (PlayNow) or once the others of its layer (or all) have stopped; it goes when it stops.
        AnimationState Enqueue(string animation, float fadeLength, QueueMode queue, PlayMode mode)
        {
            AnimationState source = Playable(animation);
            if (source == null) return null;
            AnimationState clone = new AnimationState(this, source.clip, animation + " - Queued Clone");
            clone.m_CloneOf = animation;
            clone.layer = source.layer;
            clone.speed = source.speed;
            clone.wrapMode = source.wrapMode;
            clone.blendMode = source.blendMode;
            m_States.Add(clone);
            Queued q = new Queued { state = clone, fadeLength = fadeLength, mode = mode };
            if (queue == QueueMode.PlayNow) Start(q);
            else
            {
                m_Queue.Add(q);
                StartDue();
                StartTicking();
            }
            return clone;
        }

        void Start(Queued q)
        {
            if (q.fadeLength > 0f) CrossFade(q.state, q.fadeLength, q.mode);
            else Play(q.state, q.mode);
        }

        void StartDue()
        {
            foreach (Queued q in m_Queue.ToArray())
            {
                if (m_States.Exists(s => s.enabled && s != q.state && (q.mode == PlayMode.StopAll || s.layer == q.state.layer))) continue;
                m_Queue.Remove(q);
                Start(q);
            }
        }

        public void Stop()
        {
            m_Queue.Clear();
            foreach (AnimationState s in m_States.ToArray()) Stop(s);
        }

        public void Stop(string name)
        {
            foreach (AnimationState s in m_States.ToArray())
                if (s.name == name || s.m_CloneOf == name) Stop(s);
        }

        // A stopped state is rewound and out of the blend; a queued copy goes.
        void Stop(AnimationState s)
        {
            s.enabled = false;
            s.time = 0f;
            s.weight = 0f;
            s.m_FadeTarget = -1f;
            if (s.m_CloneOf != null)
            {
                m_States.Remove(s);
                m_Queue.RemoveAll(q => q.state == s);
            }
        }

        public void Rewind()
        {
            foreach (AnimationState s in m_States) s.time = 0f;
        }

        public void Rewind(string name)
        {
            foreach (AnimationState s in m_States)
                if (s.name == name) s.time = 0f;
        }

        // The stand-in's clips drive no properties, so sampling them changes nothing.
        public void Sample() { }

        // Gives the playing states of the layer speeds that keep their normalized times together, at the weighted mean length.
        public void SyncLayer(int layer)
        {
            List<AnimationState> playing = m_States.FindAll(s => s.enabled && s.layer == layer && s.length > 0f);
            float weights = 0f, lengths = 0f;
            foreach (AnimationState s in playing) { weights += s.weight; lengths += s.weight * s.length; }
            if (weights <= 0f) return;
            foreach (AnimationState s in playing) s.speed = s.length * weights / lengths;
        }

        // The named state if it can play; else a warning, as Unity gives, and null.
        AnimationState Playable(string name)
        {
            AnimationState s = this[name];
            if (s == null)
                Debug.LogWarning("The animation state " + name + " could not be played because it couldn't be found!\nPlease attach an animation clip with the name '" + name + "' or call this function only for existing animations.");
            else if (!s.clip.legacy)
                Debug.LogWarning("The AnimationClip '" + s.clip.name + "' used by the Animation component '" + this.name + "' must be marked as Legacy.");
            else return s;
            return null;
        }

        void Fade(AnimationState s, float target, float fadeLength, bool stopWhenFaded)
        {
            if (fadeLength <= 0f || s.weight == target)
            {
                s.weight = target;
                s.m_FadeTarget = -1f;
                if (stopWhenFaded && target <= 0f) Stop(s);
                return;
            }
            s.m_FadeTarget = target;
            s.m_FadeSpeed = Math.Abs(target - s.weight) / fadeLength;
            s.m_StopWhenFaded = stopWhenFaded;
        }

        void OnEnable()
        {
            if (playAutomatically && clip != null && !isPlaying) Play();
        }

        internal void StartTicking()
        {
            if (m_Ticking) return;
            m_Ticking = true;
            StandIn.AddPending(Tick);
        }

        // Each frame while something plays: times move by deltaTime times speed, fades move on, a Once state stops at its end, due queued states start.
        bool Tick()
        {
            if (m_Destroyed || (!isPlaying && m_Queue.Count == 0)) { m_Ticking = false; return true; }
            if (!isActiveAndEnabled) return false;
            float dt = Time.deltaTime;
            foreach (AnimationState s in m_States.ToArray())
            {
                if (!s.enabled) continue;
                s.time += dt * s.speed;
                if (s.m_FadeTarget >= 0f)
                {
                    float step = s.m_FadeSpeed * dt;
                    s.weight = Mathf.MoveTowards(s.weight, s.m_FadeTarget, step);
                    if (s.weight == s.m_FadeTarget)
                    {
                        s.m_FadeTarget = -1f;
                        if (s.m_StopWhenFaded && s.weight <= 0f) { Stop(s); continue; }
                    }
                }
                bool once = s.wrapMode == WrapMode.Default || s.wrapMode == WrapMode.Once;
                if (once && (s.speed >= 0f ? s.time >= s.length : s.time <= 0f)) Stop(s);
            }
            StartDue();
            return false;
        }
    }
}
