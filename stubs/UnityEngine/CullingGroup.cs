// Stand-in for Unity's CullingGroup (UnityEngine): each frame after LateUpdate, tests its spheres against its camera's
// frustum and sorts them into distance bands from its reference point, telling onStateChanged what changed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class CullingGroup : IDisposable
    {
        public delegate void StateChanged(CullingGroupEvent sphere);

        static readonly List<CullingGroup> s_Groups = new List<CullingGroup>();

        BoundingSphere[] m_Spheres = new BoundingSphere[0];
        int m_Count;
        float[] m_Distances = new float[0];
        Transform m_Reference;
        Vector3? m_Point;
        bool[] m_Visible = new bool[0];
        int[] m_Band = new int[0];

        public StateChanged onStateChanged { get; set; }
        public bool enabled { get; set; } = true;
        public Camera targetCamera { get; set; }

        public CullingGroup() { s_Groups.Add(this); }

        public void Dispose() { s_Groups.Remove(this); }

        public void SetBoundingSpheres(BoundingSphere[] array)
        {
            m_Spheres = array ?? new BoundingSphere[0];
            m_Count = m_Spheres.Length;
            m_Visible = new bool[m_Spheres.Length];
            m_Band = new int[m_Spheres.Length];
        }

        public void SetBoundingSphereCount(int count) { m_Count = Math.Max(0, Math.Min(count, m_Spheres.Length)); }

        // The last sphere takes the erased one's place.
        public void EraseSwapBack(int index)
        {
            m_Count--;
            m_Spheres[index] = m_Spheres[m_Count];
            m_Visible[index] = m_Visible[m_Count];
            m_Band[index] = m_Band[m_Count];
        }

        public void SetBoundingDistances(float[] distances) { m_Distances = distances ?? new float[0]; }

        public void SetDistanceReferencePoint(Transform point) { m_Reference = point; m_Point = null; }

        public void SetDistanceReferencePoint(Vector3 point) { m_Point = point; m_Reference = null; }

        public bool IsVisible(int index) { return m_Visible[index]; }

        public int GetDistance(int index) { return m_Band[index]; }

        // The spheres that are (or are not) visible and/or in that distance band, written into result from firstIndex;
        // their count.
        public int QueryIndices(bool visible, int[] result, int firstIndex) { return Query(visible, -1, result, firstIndex); }
        public int QueryIndices(int distanceIndex, int[] result, int firstIndex) { return Query(null, distanceIndex, result, firstIndex); }
        public int QueryIndices(bool visible, int distanceIndex, int[] result, int firstIndex) { return Query(visible, distanceIndex, result, firstIndex); }

        int Query(bool? visible, int distanceIndex, int[] result, int firstIndex)
        {
            int n = 0;
            for (int i = firstIndex; i < m_Count && n < result.Length; i++)
                if ((visible == null || m_Visible[i] == visible) && (distanceIndex < 0 || m_Band[i] == distanceIndex)) result[n++] = i;
            return n;
        }

        internal static void UpdateAll()
        {
            foreach (CullingGroup g in s_Groups.ToArray())
                if (g.enabled) g.Cull();
        }

        void Cull()
        {
            Plane[] planes = targetCamera != null ? GeometryUtility.CalculateFrustumPlanes(targetCamera) : null;
            for (int i = 0; i < m_Count; i++)
            {
                BoundingSphere s = m_Spheres[i];
                bool visible = planes != null && Array.TrueForAll(planes, p => p.GetDistanceToPoint(s.position) > -s.radius);
                int band = m_Distances.Length;
                if (m_Reference != null || m_Point != null)
                {
                    float d = Vector3.Distance(m_Reference != null ? m_Reference.position : m_Point.Value, s.position) - s.radius;
                    band = Array.FindIndex(m_Distances, limit => d < limit);
                    if (band < 0) band = m_Distances.Length;
                }
                if (visible == m_Visible[i] && band == m_Band[i]) continue;
                var e = new CullingGroupEvent { index = i, isVisible = visible, wasVisible = m_Visible[i], currentDistance = band, previousDistance = m_Band[i] };
                m_Visible[i] = visible;
                m_Band[i] = band;
                if (onStateChanged != null) onStateChanged(e);
            }
        }

        internal static void ResetAll() { s_Groups.Clear(); }
    }
}
