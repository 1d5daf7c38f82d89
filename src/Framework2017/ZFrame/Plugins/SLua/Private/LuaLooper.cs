using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SLua
{
    // The game's one timer loop: functions called after a delay, every interval, a number of times or always, counted
    // in seconds of game time or in frames. Each timer has a key for stopping, restarting or removing it; a timer is first
    // called in a frame after the one that scheduled it. The loops set by IsUpdate/IsLateUpdate/IsFixedUpdate tick the
    // timers and call TickUpdate; FpsUpdateFunction gets the frame rate once a second.
    public class LuaLooper : MonoBehaviour
    {
        class Timer
        {
            public Action<float> timeFunc;
            public Action<int> frameFunc;
            public float interval;      // seconds or frames between calls
            public int times;           // calls left; 0 or less: always
            public float next;          // the time or frame of the next call
            public float last;          // the time or frame of the last call (or of the scheduling)
            public int frame;           // the frame that scheduled it
            public bool paused;
            public float left;          // while paused: what was left until the next call
            public bool dead;
        }

        static LuaLooper instance;

        readonly Dictionary<int, Timer> timers = new Dictionary<int, Timer>();
        readonly Dictionary<int, Timer> frameTimers = new Dictionary<int, Timer>();
        int nextKey = 1;
        int fpsFrames;
        float fpsStart;

        public bool IsUpdate = true;
        public bool IsLateUpdate;
        public bool IsFixedUpdate;
        public Action TickUpdate;
        public Action<float> FpsUpdateFunction;

        public static LuaLooper GetInstance()
        {
            if (instance == null)
            {
                var go = new GameObject("LuaLooper");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<LuaLooper>();
            }
            return instance;
        }

        // Calls func (with the seconds since its last call) after delay seconds, then every interval, times calls in all (0 or less: always).
        public int Schedule(Action<float> func, float interval, int times, float delay = 0f, bool paused = false)
        {
            return Add(timers, new Timer { timeFunc = func, interval = Math.Max(0f, interval), times = times },
                Time.time, Math.Max(0f, delay), paused);
        }

        public int ScheduleAlways(Action<float> func, float interval, float delay = 0f, bool paused = false)
        {
            return Schedule(func, interval, 0, delay, paused);
        }

        public int ScheduleOnce(Action<float> func, float delay, bool paused = false)
        {
            return Schedule(func, 0f, 1, delay, paused);
        }

        // Calls func (with the frames since its last call) after delay frames, then every interval frames, times calls in all (0 or less: always).
        public int FrameSchedule(Action<int> func, int interval, int times, int delay = 0, bool paused = false)
        {
            return Add(frameTimers, new Timer { frameFunc = func, interval = Math.Max(1, interval), times = times },
                Time.frameCount, Math.Max(1, delay), paused);
        }

        public int FrameScheduleAlways(Action<int> func, int interval, int delay = 0, bool paused = false)
        {
            return FrameSchedule(func, interval, 0, delay, paused);
        }

        public int FrameScheduleOnce(Action<int> func, int delay, bool paused = false)
        {
            return FrameSchedule(func, 1, 1, delay, paused);
        }

        int Add(Dictionary<int, Timer> into, Timer t, float now, float delay, bool paused)
        {
            t.last = now;
            t.next = now + delay;
            t.frame = Time.frameCount;
            if (paused) Pause(t, now);
            into[nextKey] = t;
            return nextKey++;
        }

        public void UnSchedule(int key) { Remove(timers, key); }

        public void UnFrameSchedule(int key) { Remove(frameTimers, key); }

        static void Remove(Dictionary<int, Timer> from, int key)
        {
            Timer t;
            if (!from.TryGetValue(key, out t)) return;
            t.dead = true;
            from.Remove(key);
        }

        // Goes on with a stopped timer: its next call comes as long after now as it had left when stopped.
        public void StartSchedule(int key)
        {
            Timer t = Find(key);
            if (t == null || !t.paused) return;
            t.paused = false;
            t.next = Now(t) + t.left;
        }

        // Stops a timer until StartSchedule.
        public void StopSchedule(int key)
        {
            Timer t = Find(key);
            if (t != null && !t.paused) Pause(t, Now(t));
        }

        Timer Find(int key)
        {
            Timer t;
            return timers.TryGetValue(key, out t) || frameTimers.TryGetValue(key, out t) ? t : null;
        }

        static float Now(Timer t) { return t.frameFunc != null ? Time.frameCount : Time.time; }

        static void Pause(Timer t, float now)
        {
            t.paused = true;
            t.left = Math.Max(0f, t.next - now);
        }

        public void ClearTimers()
        {
            foreach (Timer t in timers.Values) t.dead = true;
            foreach (Timer t in frameTimers.Values) t.dead = true;
            timers.Clear();
            frameTimers.Clear();
        }

        // Removes the timers whose function is gone or belongs to a destroyed object.
        public void ClearInvalidTimers()
        {
            Sweep(timers);
            Sweep(frameTimers);
        }

        static void Sweep(Dictionary<int, Timer> from)
        {
            var keys = new List<int>();
            foreach (var kv in from)
            {
                Delegate f = kv.Value.timeFunc != null ? (Delegate)kv.Value.timeFunc : kv.Value.frameFunc;
                if (f == null || (f.Target is UnityEngine.Object && (UnityEngine.Object)f.Target == null)) keys.Add(kv.Key);
            }
            foreach (int key in keys) Remove(from, key);
        }

        // Calls func once at the end of this frame.
        public void WaitForEndOfFrame(Action func)
        {
            StartCoroutine(EndOfFrame(func));
        }

        IEnumerator EndOfFrame(Action func)
        {
            yield return new WaitForEndOfFrame();
            if (func != null) func();
        }

        void Update()
        {
            if (IsUpdate) Tick();
            float elapsed = Time.unscaledTime - fpsStart;
            fpsFrames++;
            if (FpsUpdateFunction != null && elapsed < 1f) return;
            if (FpsUpdateFunction != null) FpsUpdateFunction(fpsFrames / elapsed);
            fpsFrames = 0;
            fpsStart = Time.unscaledTime;
        }

        void LateUpdate()
        {
            if (IsLateUpdate) Tick();
        }

        void FixedUpdate()
        {
            if (IsFixedUpdate) Tick();
        }

        void Tick()
        {
            Run(timers, Time.time);
            Run(frameTimers, Time.frameCount);
            if (TickUpdate != null) TickUpdate();
        }

        void Run(Dictionary<int, Timer> from, float now)
        {
            foreach (var kv in new List<KeyValuePair<int, Timer>>(from))
            {
                Timer t = kv.Value;
                if (t.dead || t.paused || t.frame == Time.frameCount || now < t.next) continue;
                float since = now - t.last;
                t.last = now;
                t.next += t.interval;
                if (t.next <= now) t.next = now + t.interval;
                if (t.times > 0 && --t.times == 0) Remove(from, kv.Key);
                try
                {
                    if (t.timeFunc != null) t.timeFunc(since);
                    else if (t.frameFunc != null) t.frameFunc((int)since);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        void OnDestroy()
        {
            if (instance == this) instance = null;
        }
    }
}
