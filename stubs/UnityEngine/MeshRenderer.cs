// Stand-in for Unity's MeshRenderer (UnityEngine): draws the mesh of the MeshFilter beside it; its bounds are that mesh's.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
        public Mesh additionalVertexStreams { get; set; }

        internal override bool GetLocalBounds(out Bounds local)
        {
            MeshFilter filter = GetComponent<MeshFilter>();
            Mesh mesh = filter != null ? filter.sharedMesh : null;
            local = mesh != null ? mesh.bounds : new Bounds();
            return mesh != null;
        }
    }
}
