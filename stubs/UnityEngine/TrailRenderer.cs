// Stand-in for Unity's TrailRenderer (UnityEngine): a trail behind a moving object, its look kept as set; the stand-in lays no trail points.
using System;

namespace UnityEngine
{
    public class TrailRenderer : Renderer
    {
        /// <summary>
        /// Nothing here ever adds a point, so positionCount stays 0, GetPositions copies none and
        /// GetPosition logs an error for every index; Unity's TrailRenderer records points as the
        /// object moves.
        /// </summary>
        Vector3[] m_Positions = new Vector3[0];

        public AnimationCurve widthCurve { get; set; } = new AnimationCurve();
        public Gradient colorGradient { get; set; } = new Gradient();
        public float time { get; set; } = 5f;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public bool autodestruct { get; set; }
        public int numCornerVertices { get; set; }
        public int numCapVertices { get; set; }
        public float minVertexDistance { get; set; } = 0.1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public bool generateLightingData { get; set; }
        public LineTextureMode textureMode { get; set; }
        public LineAlignment alignment { get; set; }

        public int positionCount { get { return m_Positions.Length; } }

        public Vector3 GetPosition(int index)
        {
            if (index < 0 || index >= m_Positions.Length) { Debug.LogError("TrailRenderer.GetPosition index out of bounds!"); return Vector3.zero; }
            return m_Positions[index];
        }

        // Copies as many points as fit; returns how many.
        public int GetPositions(Vector3[] positions)
        {
            if (positions == null) throw new ArgumentNullException("positions");
            int n = Math.Min(positions.Length, m_Positions.Length);
            Array.Copy(m_Positions, positions, n);
            return n;
        }

        public void Clear() { m_Positions = new Vector3[0]; }
    }
}
