// Stand-in for Unity's AnimationState (UnityEngine): one clip's playback on an Animation — time, speed, weight, wrap mode, layer; the Animation advances it with the frames.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AnimationState
    {
        internal readonly Animation m_Animation;
        internal AnimationClip m_Clip;
        internal string m_CloneOf;          // a queued clone: the name of the state it copies
        internal float m_FadeTarget = -1f;  // the weight a fade moves toward (-1: none), at m_FadeSpeed per second
        internal float m_FadeSpeed;
        internal bool m_StopWhenFaded;      // a fade-out stops the state when it reaches 0
        readonly List<Transform> m_Mixing = new List<Transform>();
        bool m_Enabled;

        internal AnimationState(Animation animation, AnimationClip clip, string name)
        {
            m_Animation = animation;
            m_Clip = clip;
            this.name = name;
        }

        public bool enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; if (value) m_Animation.StartTicking(); }
        }

        public float weight { get; set; }
        public WrapMode wrapMode { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public int layer { get; set; }
        public string name { get; set; }
        public AnimationBlendMode blendMode { get; set; }
        public AnimationClip clip { get { return m_Clip; } }
        public float length { get { return m_Clip.length; } }

        public float normalizedTime
        {
            get { return length > 0f ? time / length : 0f; }
            set { time = value * length; }
        }

        public float normalizedSpeed
        {
            get { return length > 0f ? speed / length : 0f; }
            set { speed = value * length; }
        }

        // The transforms this state animates (none added: all of them).
        public void AddMixingTransform(Transform mix) { AddMixingTransform(mix, true); }

        public void AddMixingTransform(Transform mix, bool recursive)
        {
            if (!m_Mixing.Contains(mix)) m_Mixing.Add(mix);
        }

        public void RemoveMixingTransform(Transform mix) { m_Mixing.Remove(mix); }
    }
}
