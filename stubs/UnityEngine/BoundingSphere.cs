// Stand-in for Unity's BoundingSphere (UnityEngine): a sphere that a CullingGroup tests.
namespace UnityEngine
{
    public struct BoundingSphere
    {
        public Vector3 position;
        public float radius;

        public BoundingSphere(Vector3 pos, float rad) { position = pos; radius = rad; }
    }
}
