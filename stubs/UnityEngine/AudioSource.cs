// Stand-in for Unity's AudioSource (UnityEngine): keeps its clip and settings and follows playback without making sound —
// isPlaying and time follow Play/Pause/Stop, the pitch and the clip's length (wrapping when it loops, else stopping at the end);
// a one-shot counts as playing while it lasts. The audio clock is Time.unscaledTime.
using System;
using System.Collections.Generic;
using UnityEngine.Audio;

namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        float m_Volume = 1f, m_Pitch = 1f, m_SpatialBlend, m_PanStereo, m_Time;
        bool m_Playing, m_Paused, m_Ticking;
        double m_StartAt, m_EndAt = double.MaxValue;   // on the audio clock
        readonly List<float> m_OneShots = new List<float>();   // clip seconds left of each one-shot
        readonly Dictionary<AudioSourceCurveType, AnimationCurve> m_Curves = new Dictionary<AudioSourceCurveType, AnimationCurve>();

        public AudioClip clip { get; set; }
        public AudioMixerGroup outputAudioMixerGroup { get; set; }
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool ignoreListenerVolume { get; set; }
        public bool ignoreListenerPause { get; set; }
        public bool spatialize { get; set; }
        public bool spatializePostEffects { get; set; }
        public bool bypassEffects { get; set; }
        public bool bypassListenerEffects { get; set; }
        public bool bypassReverbZones { get; set; }
        public AudioVelocityUpdateMode velocityUpdateMode { get; set; }
        public AudioRolloffMode rolloffMode { get; set; }
        public float reverbZoneMix { get; set; } = 1f;
        public float dopplerLevel { get; set; } = 1f;
        public float spread { get; set; }
        public int priority { get; set; } = 128;
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;

        public float volume { get { return m_Volume; } set { m_Volume = Mathf.Clamp01(value); } }
        public float pitch { get { return m_Pitch; } set { m_Pitch = Mathf.Clamp(value, -3f, 3f); } }
        public float spatialBlend { get { return m_SpatialBlend; } set { m_SpatialBlend = Mathf.Clamp01(value); } }
        public float panStereo { get { return m_PanStereo; } set { m_PanStereo = Mathf.Clamp(value, -1f, 1f); } }

        // The play position in seconds, within the clip.
        public float time
        {
            get { return m_Time; }
            set { m_Time = clip == null ? 0f : Mathf.Clamp(value, 0f, clip.length); }
        }

        public int timeSamples
        {
            get { return clip == null ? 0 : (int)(m_Time * clip.frequency); }
            set { time = clip == null ? 0f : (float)value / clip.frequency; }
        }

        public bool isPlaying { get { return !m_Paused && (m_Playing || m_OneShots.Count > 0); } }

        // No voice is ever made virtual: the stand-in has no voice limit.
        public bool isVirtual { get { return false; } }

        static double Clock { get { return Time.unscaledTime; } }

        // Plays the clip (from the start if it is playing already, else from time); nothing without a clip.
        public void Play()
        {
            if (clip == null) return;
            if (m_Playing) m_Time = 0f;
            m_Playing = true;
            m_Paused = false;
            m_StartAt = Clock;
            m_EndAt = double.MaxValue;
            StartTicking();
        }

        // delay: in samples at 44.1 kHz.
        public void Play(ulong delay) { PlayDelayed(delay / 44100f); }

        public void PlayDelayed(float delay) { PlayScheduled(Clock + Math.Max(0f, delay)); }

        public void PlayScheduled(double time)
        {
            Play();
            if (m_Playing) m_StartAt = time;
        }

        public void SetScheduledStartTime(double time) { if (m_Playing) m_StartAt = time; }

        public void SetScheduledEndTime(double time) { if (m_Playing) m_EndAt = time; }

        public void Stop()
        {
            m_Playing = false;
            m_Paused = false;
            m_Time = 0f;
            m_OneShots.Clear();
        }

        public void Pause() { if (m_Playing || m_OneShots.Count > 0) m_Paused = true; }

        public void UnPause() { m_Paused = false; }

        public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }

        // Plays clip once beside the source's own clip, leaving clip and time alone.
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            if (clip == null) { Debug.LogWarning("PlayOneShot was called with a null AudioClip."); return; }
            m_OneShots.Add(clip.length);
            StartTicking();
        }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { PlayClipAtPoint(clip, position, 1f); }

        // A GameObject "One shot audio" at position plays the clip and is destroyed when it ends.
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
        {
            GameObject go = new GameObject("One shot audio");
            go.transform.position = position;
            AudioSource source = go.AddComponent<AudioSource>();
            source.clip = clip;
            source.spatialBlend = 1f;
            source.volume = volume;
            source.Play();
            Destroy(go, clip.length * (Time.timeScale < 0.01f ? 0.01f : Time.timeScale));
        }

        public void SetCustomCurve(AudioSourceCurveType type, AnimationCurve curve) { m_Curves[type] = curve; }

        // The curve set for the type, else a flat one at the matching setting (full volume for the rolloff).
        public AnimationCurve GetCustomCurve(AudioSourceCurveType type)
        {
            AnimationCurve curve;
            if (m_Curves.TryGetValue(type, out curve)) return curve;
            float value = type == AudioSourceCurveType.SpatialBlend ? spatialBlend : type == AudioSourceCurveType.ReverbZoneMix ? reverbZoneMix
                : type == AudioSourceCurveType.Spread ? spread : 1f;
            return new AnimationCurve(new Keyframe(0f, value));
        }

        // No sound is made: what the source outputs is silence.
        public void GetOutputData(float[] samples, int channel) { Array.Clear(samples, 0, samples.Length); }

        public void GetSpectrumData(float[] samples, int channel, FFTWindow window) { Array.Clear(samples, 0, samples.Length); }

        // No spatializer or ambisonic decoder plugin is loaded: these fail as Unity's do without one.
        public bool SetSpatializerFloat(int index, float value) { return false; }

        public bool GetSpatializerFloat(int index, out float value) { value = 0f; return false; }

        public bool SetAmbisonicDecoderFloat(int index, float value) { return false; }

        public bool GetAmbisonicDecoderFloat(int index, out float value) { value = 0f; return false; }

        void OnEnable() { if (playOnAwake && clip != null) Play(); }

        void OnDisable() { Stop(); }

        void StartTicking()
        {
            if (m_Ticking) return;
            m_Ticking = true;
            StandIn.AddPending(Tick);
        }

        // Each frame of the audio clock while something plays: one-shots run down; the clip's time moves by the pitch once its start is due,
        // wrapping when it loops, else stopping at its end; a scheduled end stops it.
        bool Tick()
        {
            if (m_Destroyed || (!m_Playing && m_OneShots.Count == 0)) { m_Ticking = false; return true; }
            if (m_Paused) return false;
            double now = Clock;
            float dt = Time.unscaledDeltaTime;
            for (int i = m_OneShots.Count - 1; i >= 0; i--)
                if ((m_OneShots[i] -= dt * Math.Abs(m_Pitch)) <= 0f) m_OneShots.RemoveAt(i);
            if (!m_Playing || now <= m_StartAt) return false;
            if (now >= m_EndAt || clip == null) { StopClip(); return false; }
            m_Time += (float)Math.Min(dt, now - m_StartAt) * m_Pitch;
            float length = clip.length;
            if (m_Time >= length || m_Time < 0f)
            {
                if (loop) m_Time = Mathf.Repeat(m_Time, length);
                else StopClip();
            }
            return false;
        }

        void StopClip()
        {
            m_Playing = false;
            m_Time = 0f;
        }
    }
}
