// Stand-in for Unity's MeshRenderer (UnityEngine): the renderer that draws a MeshFilter's mesh; nothing is drawn.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
