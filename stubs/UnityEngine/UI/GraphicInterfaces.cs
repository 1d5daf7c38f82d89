// Stand-in for Unity's UI element interfaces (UnityEngine.UI): what the canvas rebuilds, what clips and is clipped,
// what takes stencil masking, and what changes a graphic's material or mesh.
namespace UnityEngine.UI
{
    public interface ICanvasElement
    {
        void Rebuild(CanvasUpdate executing);
        Transform transform { get; }
        void LayoutComplete();
        void GraphicUpdateComplete();
        bool IsDestroyed();
    }

    public interface IClipper { void PerformClipping(); }

    public interface IClippable
    {
        GameObject gameObject { get; }
        void RecalculateClipping();
        RectTransform rectTransform { get; }
        void Cull(Rect clipRect, bool validRect);
        void SetClipRect(Rect value, bool validRect);
    }

    public interface IMaskable { void RecalculateMasking(); }

    public interface IMaterialModifier { Material GetModifiedMaterial(Material baseMaterial); }

    public interface IMeshModifier { void ModifyMesh(VertexHelper verts); }
}
