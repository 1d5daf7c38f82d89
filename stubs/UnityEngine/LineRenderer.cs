// Stand-in for Unity's LineRenderer (UnityEngine): a line through points, its look kept as set; Simplify thins the points for real; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class LineRenderer : Renderer
    {
        Vector3[] m_Positions = { Vector3.zero, new Vector3(0f, 0f, 1f) };

        public AnimationCurve widthCurve { get; set; } = new AnimationCurve();
        public Gradient colorGradient { get; set; } = new Gradient();
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public int numCornerVertices { get; set; }
        public int numCapVertices { get; set; }
        public bool useWorldSpace { get; set; } = true;
        public bool loop { get; set; }
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public bool generateLightingData { get; set; }
        public LineTextureMode textureMode { get; set; }
        public LineAlignment alignment { get; set; }

        // New points are at the origin.
        public int positionCount
        {
            get { return m_Positions.Length; }
            set
            {
                Vector3[] p = new Vector3[Math.Max(0, value)];
                Array.Copy(m_Positions, p, Math.Min(p.Length, m_Positions.Length));
                m_Positions = p;
            }
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0 || index >= m_Positions.Length) { Debug.LogError("LineRenderer.SetPosition index out of bounds!"); return; }
            Vector3[] p = (Vector3[])m_Positions.Clone();
            p[index] = position;
            m_Positions = p;
        }

        public Vector3 GetPosition(int index)
        {
            if (index < 0 || index >= m_Positions.Length) { Debug.LogError("LineRenderer.GetPosition index out of bounds!"); return Vector3.zero; }
            return m_Positions[index];
        }

        // As many of the points as positionCount holds.
        public void SetPositions(Vector3[] positions)
        {
            if (positions == null) throw new ArgumentNullException("positions");
            Vector3[] p = (Vector3[])m_Positions.Clone();
            Array.Copy(positions, p, Math.Min(p.Length, positions.Length));
            m_Positions = p;
        }

        // Copies as many points as fit; returns how many.
        public int GetPositions(Vector3[] positions)
        {
            if (positions == null) throw new ArgumentNullException("positions");
            int n = Math.Min(positions.Length, m_Positions.Length);
            Array.Copy(m_Positions, positions, n);
            return n;
        }

        // Drops the points that lie within tolerance of the line through those kept (Ramer-Douglas-Peucker).
        public void Simplify(float tolerance)
        {
            if (m_Positions.Length < 3) return;
            bool[] keep = new bool[m_Positions.Length];
            keep[0] = keep[keep.Length - 1] = true;
            Stack<Tuple<int, int>> spans = new Stack<Tuple<int, int>>();
            spans.Push(Tuple.Create(0, m_Positions.Length - 1));
            while (spans.Count > 0)
            {
                var s = spans.Pop();
                int far = -1;
                float farthest = tolerance;
                for (int i = s.Item1 + 1; i < s.Item2; i++)
                {
                    float d = DistanceToSegment(m_Positions[i], m_Positions[s.Item1], m_Positions[s.Item2]);
                    if (d > farthest) { farthest = d; far = i; }
                }
                if (far < 0) continue;
                keep[far] = true;
                spans.Push(Tuple.Create(s.Item1, far));
                spans.Push(Tuple.Create(far, s.Item2));
            }
            List<Vector3> kept = new List<Vector3>();
            for (int i = 0; i < keep.Length; i++) if (keep[i]) kept.Add(m_Positions[i]);
            m_Positions = kept.ToArray();
        }

        static float DistanceToSegment(Vector3 p, Vector3 a, Vector3 b)
        {
            Vector3 ab = b - a;
            float t = ab.sqrMagnitude == 0f ? 0f : Mathf.Clamp01(Vector3.Dot(p - a, ab) / ab.sqrMagnitude);
            return (p - (a + ab * t)).magnitude;
        }

        // Around the points: in the world, or in the renderer's space.
        public override Bounds bounds
        {
            get
            {
                if (m_Positions.Length == 0) return new Bounds(transform.position, Vector3.zero);
                Bounds b = new Bounds(m_Positions[0], Vector3.zero);
                foreach (Vector3 p in m_Positions) b.Encapsulate(p);
                return useWorldSpace ? b : Transformed(b, localToWorldMatrix);
            }
        }
    }
}
