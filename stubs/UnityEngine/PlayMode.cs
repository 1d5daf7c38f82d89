// Stand-in for Unity's PlayMode, QueueMode and AnimationPlayMode (UnityEngine): how Animation.Play and its queued forms treat the other states.
namespace UnityEngine
{
    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4,
    }

    public enum QueueMode
    {
        CompleteOthers = 0,
        PlayNow = 2,
    }

    public enum AnimationPlayMode
    {
        Stop = 0,
        Queue = 1,
        Mix = 2,
    }
}
