// Stand-in for Unity's AnisotropicFiltering (UnityEngine): whether textures filter anisotropically.
namespace UnityEngine
{
    public enum AnisotropicFiltering
    {
        Disable = 0,
        Enable = 1,
        ForceEnable = 2,
    }
}
