using System;
using UnityEngine;

namespace SLua
{
    // Counts down for Lua: the time left until an end time, or a value going to a target over a duration. The tick function
    // gets the value (rounded to the decimals given by SetData) whenever it changes; the end function gets the last value once.
    public class LuaCountDown : MonoBehaviour
    {
        int decimals;
        bool ignoreTimeScale;
        Action<float> tickFunc;
        Action<float> endFunc;

        bool running;
        float from, to;         // the value at the start and at the end
        float duration;         // seconds from the start to the end
        float interval;         // seconds between ticks; 0: every frame
        float elapsed;
        float nextTick;
        float lastValue;

        public void SetData(int decimals, bool ignoreTimeScale, Action<float> tickFunc, Action<float> endFunc)
        {
            this.decimals = Math.Max(0, decimals);
            this.ignoreTimeScale = ignoreTimeScale;
            this.tickFunc = tickFunc;
            this.endFunc = endFunc;
        }

        // Counts the seconds left from nowTime to endTime (both on the same clock, such as the server's) down to 0, ticking every interval seconds (at least 1).
        public void StartCountDown(float endTime, float nowTime, int interval)
        {
            float left = Math.Max(0f, endTime - nowTime);
            Begin(left, 0f, left, Math.Max(1, interval));
        }

        // Moves a value from `from` to `to` over duration seconds, ticking every frame.
        public void StartValueCountDown(float from, float to, float duration)
        {
            Begin(from, to, Math.Max(0f, duration), 0f);
        }

        public void StopCountDown()
        {
            running = false;
        }

        void Begin(float from, float to, float duration, float interval)
        {
            this.from = from;
            this.to = to;
            this.duration = duration;
            this.interval = interval;
            elapsed = 0f;
            nextTick = interval;
            running = true;
            lastValue = Round(from);
            if (tickFunc != null) tickFunc(lastValue);
        }

        void Update()
        {
            if (!running) return;
            elapsed += ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
            if (elapsed >= duration)
            {
                running = false;
                if (endFunc != null) endFunc(Round(to));
                return;
            }
            if (elapsed < nextTick) return;
            if (interval > 0f) nextTick += interval * (float)Math.Floor((elapsed - nextTick) / interval + 1f);
            float value = Round(from + (to - from) * elapsed / duration);
            if (value == lastValue) return;
            lastValue = value;
            if (tickFunc != null) tickFunc(value);
        }

        float Round(float value)
        {
            return (float)Math.Round(value, Math.Min(decimals, 7), MidpointRounding.AwayFromZero);
        }
    }
}
