// Stand-in for Unity's VideoPlayer (UnityEngine.Video): keeps its settings; it plays (nothing is decoded or shown)
// from when it is enabled, if playOnAwake, until Stop or until it is disabled; the end of a clip is never reached.
namespace UnityEngine.Video
{
    public sealed class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);

#pragma warning disable CS0067 // never raised: no clip is decoded, so its end is never reached
        public event EventHandler loopPointReached;
#pragma warning restore CS0067

        public string url { get; set; }
        public bool isLooping { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool waitForFirstFrame { get; set; } = true;
        public float targetCameraAlpha { get; set; } = 1f;
        public VideoAspectRatio aspectRatio { get; set; } = VideoAspectRatio.FitVertically;
        public VideoAudioOutputMode audioOutputMode { get; set; } = VideoAudioOutputMode.AudioSource;
        public bool isPlaying { get; private set; }

        void OnEnable() { if (playOnAwake) isPlaying = true; }

        void OnDisable() { isPlaying = false; }

        public void Play() { if (isActiveAndEnabled) isPlaying = true; }

        public void Stop() { isPlaying = false; }
    }
}
