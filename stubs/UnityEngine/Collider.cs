// Stand-in for Unity's Collider (UnityEngine): a shape on a GameObject, in its Transform's space; bounds, closest points and
// ray tests are computed from the shape (no physics simulation runs).
namespace UnityEngine
{
    public abstract class Collider : Component
    {
        PhysicMaterial m_Material;
        bool m_OwnsMaterial;   // m_Material is this collider's own instance (made by reading `material`, or assigned to it)

        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public float contactOffset { get; set; } = 0.01f;

        // The Rigidbody on this GameObject or the nearest one above it.
        public Rigidbody attachedRigidbody { get { return (Rigidbody)GetComponentInParent(typeof(Rigidbody)); } }

        public PhysicMaterial sharedMaterial
        {
            get { return m_Material; }
            set { m_Material = value; m_OwnsMaterial = false; }
        }

        // As in Unity, reading it gives the collider its own copy of the shared material.
        public PhysicMaterial material
        {
            get
            {
                if (!m_OwnsMaterial)
                {
                    PhysicMaterial copy = m_Material != null ? Instantiate(m_Material) : new PhysicMaterial();
                    copy.name = (m_Material != null ? m_Material.name : "Default") + " (Instance)";
                    m_Material = copy;
                    m_OwnsMaterial = true;
                }
                return m_Material;
            }
            set { m_Material = value; m_OwnsMaterial = true; }
        }

        // The world-space box around the shape.
        public Bounds bounds { get { return ShapeBounds(); } }

        public Vector3 ClosestPointOnBounds(Vector3 position) { return bounds.ClosestPoint(position); }

        // The point of the shape nearest to the given one (the point itself when inside).
        public Vector3 ClosestPoint(Vector3 position) { return ShapeClosestPoint(position); }

        // Tests the ray against this collider only; a disabled collider, one on an inactive GameObject, or a ray that
        // starts inside the shape hits nothing.
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            if (!enabled || !gameObject.activeInHierarchy) return false;
            return ShapeRaycast(ray, maxDistance, ref hitInfo);
        }

        internal abstract Bounds ShapeBounds();
        internal abstract Vector3 ShapeClosestPoint(Vector3 position);
        internal abstract bool ShapeRaycast(Ray ray, float maxDistance, ref RaycastHit hit);
    }
}
