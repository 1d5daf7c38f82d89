// Stand-in for Unity's FrameTimingManager (UnityEngine): captures the timings of the frames the stand-in runs, newest first.
// The stand-in draws nothing, so there is no GPU time and no GPU timer; the display refreshes 60 times a second.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public static class FrameTimingManager
    {
        const int Kept = 4;
        static readonly List<FrameTiming> s_Captured = new List<FrameTiming>();
        static int s_CapturedFrame;

        // Captures the current frame (once per frame): its time by the stand-in's clock, now as its end, the buffers' scale.
        public static void CaptureFrameTimings()
        {
            if (s_CapturedFrame == Time.frameCount) return;
            s_CapturedFrame = Time.frameCount;
            ulong now = (ulong)Stopwatch.GetTimestamp();
            s_Captured.Insert(0, new FrameTiming
            {
                cpuFrameTime = Time.unscaledDeltaTime * 1000.0,
                cpuTimeFrameComplete = now,
                cpuTimePresentCalled = now,
                widthScale = ScalableBufferManager.widthScaleFactor,
                heightScale = ScalableBufferManager.heightScaleFactor,
            });
            if (s_Captured.Count > Kept) s_Captured.RemoveAt(Kept);
        }

        // Fills timings with up to numFrames captured frames, newest first; returns how many it filled.
        public static uint GetLatestTimings(uint numFrames, FrameTiming[] timings)
        {
            if (timings == null) throw new ArgumentNullException("timings");
            int n = (int)Math.Min(Math.Min(numFrames, (uint)timings.Length), (uint)s_Captured.Count);
            s_Captured.CopyTo(0, timings, 0, n);
            return (uint)n;
        }

        public static float GetVSyncsPerSecond() { return 60f; }
        public static ulong GetGpuTimerFrequency() { return 0; }
        public static ulong GetCpuTimerFrequency() { return (ulong)Stopwatch.Frequency; }

        internal static void Reset()
        {
            s_Captured.Clear();
            s_CapturedFrame = 0;
        }
    }
}
