// Stand-in for Unity's MeshFilter (UnityEngine): the mesh a mesh renderer draws; mesh gives the filter's own copy of the shared one, made on first use.
namespace UnityEngine
{
    public sealed class MeshFilter : Component
    {
        Mesh m_Own;   // the mesh this filter owns (made by mesh, or given to it)

        public Mesh sharedMesh { get; set; }

        public Mesh mesh
        {
            get
            {
                Mesh shared = sharedMesh;
                if (shared != null && shared == m_Own) return shared;
                Mesh copy = shared != null ? Instantiate(shared) : new Mesh();
                copy.name = shared != null ? shared.name + " Instance" : "";
                sharedMesh = m_Own = copy;
                return copy;
            }
            set { sharedMesh = m_Own = value; }
        }
    }
}
