// Stand-in for Unity's SphericalHarmonicsL2 (UnityEngine.Rendering): the ambient light probe RenderSettings keeps; the type only.
namespace UnityEngine.Rendering
{
    public struct SphericalHarmonicsL2
    {
    }
}
