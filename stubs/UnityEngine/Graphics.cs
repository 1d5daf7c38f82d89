// Stand-in for Unity's Graphics (UnityEngine): Blit, which makes the destination the active render target; nothing is drawn into it.
using System;

namespace UnityEngine
{
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { RenderTexture.active = dest; }

        public static void Blit(Texture source, RenderTexture dest, Material mat) { Blit(source, dest, mat, -1); }

        // pass -1: every pass of the material's shader.
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass)
        {
            if (mat == null) throw new ArgumentNullException("mat");
            if (pass >= mat.passCount) Debug.LogError("Invalid pass number (" + pass + ") for Graphics.Blit (Material \"" + mat.name + "\" with " + mat.passCount + " passes)");
            RenderTexture.active = dest;
        }
    }
}
