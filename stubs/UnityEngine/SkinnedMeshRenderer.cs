// Stand-in for Unity's SkinnedMeshRenderer (UnityEngine): a mesh deformed by bones and blend shapes; BakeMesh computes the deformed mesh.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps bones and blend shape weights in collections that are replaced rather than edited on
    /// write. Its bounds come from localBounds in the root bone's space or its own. A deformed copy
    /// of the shared mesh is computed only when BakeMesh is called.
    /// </summary>
    public class SkinnedMeshRenderer : Renderer
    {
        Transform[] m_Bones = new Transform[0];
        Dictionary<int, float> m_Weights = new Dictionary<int, float>();
        Bounds? m_LocalBounds;

        public Transform[] bones { get { return (Transform[])m_Bones.Clone(); } set { m_Bones = value == null ? new Transform[0] : (Transform[])value.Clone(); } }
        public SkinQuality quality { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public Transform rootBone { get; set; }
        public Mesh sharedMesh { get; set; }
        public bool skinnedMotionVectors { get; set; } = true;

        // The mesh's bounds, unless set.
        public Bounds localBounds
        {
            get { return m_LocalBounds ?? (sharedMesh != null ? sharedMesh.bounds : new Bounds()); }
            set { m_LocalBounds = value; }
        }

        // localBounds in the root bone's space (else the renderer's own).
        public override Bounds bounds
        {
            get { return Transformed(localBounds, (rootBone != null ? rootBone : transform).localToWorldMatrix); }
        }

        bool ValidShape(int index)
        {
            int count = sharedMesh != null ? sharedMesh.blendShapeCount : 0;
            if (index >= 0 && index < count) return true;
            Debug.LogError("Array index (" + index + ") is out of bounds (size=" + count + ")");
            return false;
        }

        public float GetBlendShapeWeight(int index) { return ValidShape(index) && m_Weights.TryGetValue(index, out float w) ? w : 0f; }

        public void SetBlendShapeWeight(int index, float value)
        {
            if (!ValidShape(index)) return;
            m_Weights = new Dictionary<int, float>(m_Weights) { [index] = value };
        }

        // The shared mesh as drawn now, in the renderer's space: blend shapes at their weights, then each vertex moved by its bones.
        public void BakeMesh(Mesh mesh)
        {
            if (mesh == null) throw new ArgumentNullException("mesh");
            mesh.Clear();
            Mesh src = sharedMesh;
            if (src == null) return;
            Vector3[] v = src.vertices;
            for (int s = 0; s < src.blendShapeCount; s++)
            {
                float w = m_Weights.TryGetValue(s, out float f) ? f : 0f;
                for (int i = 0; i < v.Length; i++) v[i] += src.BlendedDelta(s, w, i);
            }
            BoneWeight[] weights = src.boneWeights;
            Matrix4x4[] bind = src.bindposes;
            if (weights.Length == v.Length && m_Bones.Length > 0 && bind.Length >= m_Bones.Length)
            {
                Matrix4x4 toLocal = transform.worldToLocalMatrix;
                for (int i = 0; i < v.Length; i++)
                {
                    BoneWeight bw = weights[i];
                    Vector3 sum = Vector3.zero;
                    foreach (var pair in new[] { Tuple.Create(bw.boneIndex0, bw.weight0), Tuple.Create(bw.boneIndex1, bw.weight1), Tuple.Create(bw.boneIndex2, bw.weight2), Tuple.Create(bw.boneIndex3, bw.weight3) })
                    {
                        if (pair.Item2 == 0f || pair.Item1 < 0 || pair.Item1 >= m_Bones.Length || m_Bones[pair.Item1] == null) continue;
                        sum += (m_Bones[pair.Item1].localToWorldMatrix * bind[pair.Item1]).MultiplyPoint3x4(v[i]) * pair.Item2;
                    }
                    v[i] = toLocal.MultiplyPoint3x4(sum);
                }
            }
            mesh.indexFormat = src.indexFormat;
            mesh.vertices = v;
            // Here normals and tangents are copied from the source undeformed. Unity's BakeMesh
            // skins them along with the vertices.
            mesh.normals = src.normals;
            mesh.tangents = src.tangents;
            mesh.colors = src.colors;
            mesh.uv = src.uv;
            mesh.subMeshCount = src.subMeshCount;
            for (int s = 0; s < src.subMeshCount; s++) mesh.SetIndices(src.GetIndices(s), src.GetTopology(s), s, false);
            mesh.RecalculateBounds();
        }
    }
}
