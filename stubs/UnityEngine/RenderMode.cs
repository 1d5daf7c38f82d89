// Stand-in for Unity's RenderMode and AdditionalCanvasShaderChannels (UnityEngine): where a canvas draws (over the
// screen, in front of a camera, in the world), and which vertex channels its shaders get beyond position, colour and uv0.
namespace UnityEngine
{
    public enum RenderMode
    {
        ScreenSpaceOverlay = 0,
        ScreenSpaceCamera = 1,
        WorldSpace = 2,
    }

    [System.Flags]
    public enum AdditionalCanvasShaderChannels
    {
        None = 0,
        TexCoord1 = 1,
        TexCoord2 = 2,
        TexCoord3 = 4,
        Normal = 8,
        Tangent = 16,
    }
}
