// Stand-in for Unity's WebCamFlags (UnityEngine): what a camera device reports about itself.
namespace UnityEngine
{
    public enum WebCamFlags
    {
        FrontFacing = 1,
        AutoFocusPointSupported = 2,
    }
}
