// Stand-in for Unity's MeshFilter (UnityEngine): holds the mesh that a MeshRenderer draws.
namespace UnityEngine
{
    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }
}
