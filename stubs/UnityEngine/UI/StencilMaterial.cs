// Stand-in for Unity's StencilMaterial (UnityEngine.UI): the materials that masks and masked graphics draw with — the
// base material's shader and main texture with the stencil values set, one material for each base and set of values.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    internal static class StencilMaterial
    {
        // Unity's numbers for the stencil operations (Keep, Replace), comparisons (Equal, Always) and colour mask (All).
        internal const int Keep = 0, Replace = 2, Equal = 3, Always = 8, All = 15;

        static readonly Dictionary<(Material, int, int, int, int, int, int), Material> s_Materials =
            new Dictionary<(Material, int, int, int, int, int, int), Material>();

        internal static Material Add(Material baseMat, int stencilID, int operation, int compare, int colorWriteMask, int readMask, int writeMask)
        {
            if (baseMat == null || (stencilID <= 0 && colorWriteMask == All)) return baseMat;
            var key = (baseMat, stencilID, operation, compare, colorWriteMask, readMask, writeMask);
            if (s_Materials.TryGetValue(key, out Material found) && found != null) return found;
            Material m = new Material(baseMat.shader);
            if (baseMat.mainTexture != null) m.mainTexture = baseMat.mainTexture;
            m.name = string.Format("Stencil Id:{0}, Op:{1}, Comp:{2}, WriteMask:{3}, ReadMask:{4}, ColorMask:{5} ({6})",
                stencilID, operation, compare, writeMask, readMask, colorWriteMask, baseMat.name);
            m.SetFloat("_Stencil", stencilID);
            m.SetFloat("_StencilOp", operation);
            m.SetFloat("_StencilComp", compare);
            m.SetFloat("_StencilReadMask", readMask);
            m.SetFloat("_StencilWriteMask", writeMask);
            m.SetFloat("_ColorMask", colorWriteMask);
            return s_Materials[key] = m;
        }
    }
}
