// Stand-in for Unity's AudioClip (UnityEngine): samples kept in memory — made by Create (filled by its reader unless it streams),
// read and written with GetData/SetData, wrapping around the clip's end as Unity does.
using System;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);

        float[] m_Data;
        int m_Samples, m_Channels, m_Frequency;
        bool m_Stream, m_Loaded = true;

        AudioClip() { }

        public float length { get { return (float)m_Samples / m_Frequency; } }
        public int samples { get { return m_Samples; } }
        public int channels { get { return m_Channels; } }
        public int frequency { get { return m_Frequency; } }
        public AudioClipLoadType loadType { get { return m_Stream ? AudioClipLoadType.Streaming : AudioClipLoadType.DecompressOnLoad; } }
        public bool preloadAudioData { get { return !m_Stream; } }
        /// <summary>
        /// Both are fixed false in this stub, whereas Unity reports the clip's ambisonic and
        /// load-in-background import settings.
        /// </summary>
        public bool ambisonic { get { return false; } }
        public bool loadInBackground { get { return false; } }
        public AudioDataLoadState loadState { get { return m_Loaded ? AudioDataLoadState.Loaded : AudioDataLoadState.Unloaded; } }

        public bool LoadAudioData() { m_Loaded = true; return true; }
        public bool UnloadAudioData() { m_Loaded = false; return true; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return Create(name, lengthSamples, channels, frequency, stream, null, null);
        }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream, PCMReaderCallback pcmreadercallback)
        {
            return Create(name, lengthSamples, channels, frequency, stream, pcmreadercallback, null);
        }

        // A silent clip of lengthSamples samples per channel; a clip that does not stream is filled by the reader now, block by block.
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream,
            PCMReaderCallback pcmreadercallback, PCMSetPositionCallback pcmsetpositioncallback)
        {
            if (name == null) throw new NullReferenceException();
            if (lengthSamples <= 0) throw new ArgumentException("Length of created clip must be larger than 0");
            if (channels <= 0) throw new ArgumentException("Number of channels in created clip must be greater than 0");
            if (frequency <= 0) throw new ArgumentException("Frequency in created clip must be greater than 0");
            AudioClip clip = new AudioClip { m_Samples = lengthSamples, m_Channels = channels, m_Frequency = frequency, m_Stream = stream };
            clip.name = name;
            clip.m_Data = new float[lengthSamples * channels];
            // A streamed clip stays silent here and its reader is never called, whereas Unity
            // calls the reader for more sample data while a streamed clip plays.
            if (stream || pcmreadercallback == null) return clip;
            if (pcmsetpositioncallback != null) pcmsetpositioncallback(0);
            for (int at = 0; at < clip.m_Data.Length; at += 4096 * channels)
            {
                float[] block = new float[Math.Min(4096 * channels, clip.m_Data.Length - at)];
                pcmreadercallback(block);
                Array.Copy(block, 0, clip.m_Data, at, block.Length);
            }
            return clip;
        }

        public bool GetData(float[] data, int offsetSamples) { return Copy(data, offsetSamples, false); }

        public bool SetData(float[] data, int offsetSamples) { return Copy(data, offsetSamples, true); }

        // Copies between data and the clip's samples from offsetSamples on; false for a streamed or unloaded clip.
        bool Copy(float[] data, int offsetSamples, bool into)
        {
            if (data == null) throw new ArgumentNullException("data");
            if (offsetSamples < 0) throw new ArgumentException("offsetSamples must not be negative");
            if (m_Stream || !m_Loaded) return false;
            int start = offsetSamples % m_Samples * m_Channels;
            for (int i = 0; i < data.Length; i++)
            {
                int at = (start + i) % m_Data.Length;
                if (into) m_Data[at] = data[i];
                else data[i] = m_Data[at];
            }
            return true;
        }
    }
}
