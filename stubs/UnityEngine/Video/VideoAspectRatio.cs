// Stand-in for Unity's VideoAspectRatio and VideoAudioOutputMode (UnityEngine.Video), numbered as Unity numbers them.
namespace UnityEngine.Video
{
    public enum VideoAspectRatio { NoScaling = 0, FitVertically = 1, FitHorizontally = 2, FitInside = 3, FitOutside = 4, Stretch = 5 }

    public enum VideoAudioOutputMode { None = 0, AudioSource = 1, Direct = 2, APIOnly = 3 }
}
