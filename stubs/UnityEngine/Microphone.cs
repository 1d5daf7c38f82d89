// Stand-in for Unity's Microphone (UnityEngine): this machine has no recording device, so nothing records.
using System;

namespace UnityEngine
{
    public static class Microphone
    {
        /// <summary>
        /// Always empty in this stub, whereas Unity lists the machine's recording devices.
        /// </summary>
        public static string[] devices { get { return new string[0]; } }

        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            Debug.LogError("Microphone.Start: no recording device" + (string.IsNullOrEmpty(deviceName) ? "" : " named '" + deviceName + "'"));
            return null;
        }

        public static void End(string deviceName) { }

        public static bool IsRecording(string deviceName) { return false; }

        public static int GetPosition(string deviceName) { return 0; }

        public static void GetDeviceCaps(string deviceName, out int minFreq, out int maxFreq)
        {
            minFreq = 0;
            maxFreq = 0;
        }
    }
}
