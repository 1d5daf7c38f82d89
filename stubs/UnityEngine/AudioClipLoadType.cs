// Stand-in for Unity's AudioClipLoadType and AudioDataLoadState (UnityEngine): how an AudioClip holds its samples, and whether they are loaded.
namespace UnityEngine
{
    public enum AudioClipLoadType
    {
        DecompressOnLoad = 0,
        CompressedInMemory = 1,
        Streaming = 2,
    }

    public enum AudioDataLoadState
    {
        Unloaded = 0,
        Loading = 1,
        Loaded = 2,
        Failed = 3,
    }
}
