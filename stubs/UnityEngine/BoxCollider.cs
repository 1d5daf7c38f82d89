// Stand-in for Unity's BoxCollider (UnityEngine): a box of `size` around `center` in the Transform's local space, so it
// moves, turns and scales with the Transform.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Each query maps through the Transform on every call: the bounds enclose the eight
    /// transformed corners, the closest point is clamped in local space, and the ray is clipped
    /// against the box's slabs in local space; a negative size component counts as positive through
    /// HalfSize.
    /// </summary>
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        Vector3 HalfSize { get { return new Vector3(Math.Abs(size.x), Math.Abs(size.y), Math.Abs(size.z)) * 0.5f; } }

        internal override Bounds ShapeBounds()
        {
            Transform t = transform;
            Vector3 e = HalfSize;
            Bounds b = new Bounds(t.TransformPoint(center), Vector3.zero);
            for (int i = 0; i < 8; i++)
                b.Encapsulate(t.TransformPoint(center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z)));
            return b;
        }

        internal override Vector3 ShapeClosestPoint(Vector3 position)
        {
            Vector3 p = transform.InverseTransformPoint(position) - center, e = HalfSize;
            return transform.TransformPoint(center + new Vector3(Mathf.Clamp(p.x, -e.x, e.x), Mathf.Clamp(p.y, -e.y, e.y), Mathf.Clamp(p.z, -e.z, e.z)));
        }

        // Slab test in the box's local space; the ray's parameter there is still its world distance.
        internal override bool ShapeRaycast(Ray ray, float maxDistance, ref RaycastHit hit)
        {
            Transform t = transform;
            Vector3 o = t.InverseTransformPoint(ray.origin) - center;
            Vector3 d = t.InverseTransformPoint(ray.origin + ray.direction) - center - o;
            Vector3 e = HalfSize;
            float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, es = { e.x, e.y, e.z };
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            int axis = -1;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(ds[i]) < 1e-9f)
                {
                    if (os[i] < -es[i] || os[i] > es[i]) return false;
                    continue;
                }
                float t1 = (-es[i] - os[i]) / ds[i], t2 = (es[i] - os[i]) / ds[i];
                if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
                if (t1 > near) { near = t1; axis = i; }
                if (t2 < far) far = t2;
                if (near > far) return false;
            }
            if (axis < 0 || near < 0f || near > maxDistance) return false;
            float side = ds[axis] > 0f ? -1f : 1f;
            Vector3 n = axis == 0 ? new Vector3(side, 0f, 0f) : axis == 1 ? new Vector3(0f, side, 0f) : new Vector3(0f, 0f, side);
            hit.point = ray.GetPoint(near);
            hit.normal = t.TransformDirection(n).normalized;
            hit.distance = near;
            hit.m_Collider = this;
            return true;
        }
    }
}
