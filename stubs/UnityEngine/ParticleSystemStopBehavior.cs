// Stand-in for Unity's ParticleSystemStopBehavior and ParticleSystemCustomData (UnityEngine): how Stop treats live
// particles, and which custom data stream a call means.
namespace UnityEngine
{
    public enum ParticleSystemStopBehavior
    {
        StopEmittingAndClear = 0,
        StopEmitting = 1,
    }

    public enum ParticleSystemCustomData
    {
        Custom1 = 0,
        Custom2 = 1,
    }
}
