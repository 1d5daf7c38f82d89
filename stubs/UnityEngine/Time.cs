// Stand-in for Unity's Time (UnityEngine): the game clock, advanced by StandIn.RunFrame one frame at a time.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        static float s_Time, s_DeltaTime, s_UnscaledTime, s_UnscaledDeltaTime, s_SmoothDeltaTime;
        static float s_FixedTime, s_FixedUnscaledTime, s_FixedUnscaledDeltaTime;
        static int s_FrameCount;
        static Stopwatch s_Clock = Stopwatch.StartNew();

        // Time.time when the current level was loaded (scene loading sets it).
        internal static float s_LevelLoadTime;

        public static float time { get { return s_Time; } }
        public static float deltaTime { get { return s_DeltaTime; } }
        public static float unscaledTime { get { return s_UnscaledTime; } }
        public static float unscaledDeltaTime { get { return s_UnscaledDeltaTime; } }
        public static float smoothDeltaTime { get { return s_SmoothDeltaTime; } }
        public static float timeSinceLevelLoad { get { return s_Time - s_LevelLoadTime; } }
        public static int frameCount { get { return s_FrameCount; } }
        public static int renderedFrameCount { get { return s_FrameCount; } }
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }

        // The fixed-step timeline follows the frames; the stand-in runs no FixedUpdate, so no code is ever inside a fixed step.
        public static float fixedTime { get { return s_FixedTime; } }
        public static float fixedUnscaledTime { get { return s_FixedUnscaledTime; } }
        public static float fixedUnscaledDeltaTime { get { return s_FixedUnscaledDeltaTime; } }
        public static bool inFixedTimeStep { get { return false; } }

        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 1f / 3f;
        public static float maximumParticleDeltaTime { get; set; } = 0.03f;
        public static float timeScale { get; set; } = 1f;
        public static int captureFramerate { get; set; }

        // A new frame, step seconds of real time after the last one.
        internal static void Advance(float step)
        {
            s_FrameCount++;
            s_UnscaledDeltaTime = step;
            s_UnscaledTime += step;
            // captureFramerate is not used here, so the step is always the real one. In Unity a
            // positive value fixes every frame's deltaTime at timeScale over captureFramerate.
            s_DeltaTime = Math.Min(step, maximumDeltaTime) * timeScale;
            s_Time += s_DeltaTime;
            s_SmoothDeltaTime = s_FrameCount == 1 ? s_DeltaTime : s_SmoothDeltaTime + (s_DeltaTime - s_SmoothDeltaTime) * 0.2f;
            while (fixedDeltaTime > 0f && timeScale > 0f && s_FixedTime + fixedDeltaTime <= s_Time)
            {
                s_FixedTime += fixedDeltaTime;
                s_FixedUnscaledDeltaTime = fixedDeltaTime / timeScale;
                s_FixedUnscaledTime += s_FixedUnscaledDeltaTime;
            }
        }

        internal static void Reset()
        {
            s_Time = s_DeltaTime = s_UnscaledTime = s_UnscaledDeltaTime = s_SmoothDeltaTime = 0f;
            s_FixedTime = s_FixedUnscaledTime = s_FixedUnscaledDeltaTime = 0f;
            s_FrameCount = 0;
            s_LevelLoadTime = 0f;
            s_Clock = Stopwatch.StartNew();
            fixedDeltaTime = 0.02f;
            maximumDeltaTime = 1f / 3f;
            maximumParticleDeltaTime = 0.03f;
            timeScale = 1f;
            captureFramerate = 0;
        }
    }
}
