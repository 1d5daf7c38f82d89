// Stand-in for Unity's Scene (UnityEngine.SceneManagement): which scene a GameObject lives in (the active one, or the DontDestroyOnLoad one).
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal const int ActiveHandle = 1;
        internal const int DontDestroyOnLoadHandle = 2;

        internal readonly int m_Handle;

        internal Scene(int handle) { m_Handle = handle; }
    }
}
