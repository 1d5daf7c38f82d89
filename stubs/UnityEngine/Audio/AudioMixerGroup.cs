// Stand-in for Unity's AudioMixerGroup (UnityEngine.Audio): a mixer group an AudioSource can route to; the stand-in mixes nothing.
namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object
    {
    }
}
