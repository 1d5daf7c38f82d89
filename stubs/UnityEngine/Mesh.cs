// Stand-in for Unity's Mesh (UnityEngine): vertex data (positions, normals, tangents, eight UV channels, colours, bone weights, blend shapes),
// sub-meshes of indices, and bounds; recalculating bounds, normals and tangents and combining meshes compute for real. Arrays are copied in and out.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        struct SubMesh
        {
            public int[] indices;
            public MeshTopology topology;
            public int baseVertex;
        }

        struct Frame
        {
            public float weight;
            public Vector3[] vertices, normals, tangents;
        }

        struct BlendShape
        {
            public string name;
            public Frame[] frames;
        }

        // Each array is replaced, never changed in place, so an Instantiate copy can share them.
        Vector3[] m_Vertices = new Vector3[0], m_Normals;
        Vector4[] m_Tangents;
        Vector4[][] m_UVs = new Vector4[8][];
        Color[] m_Colors;
        BoneWeight[] m_BoneWeights;
        Matrix4x4[] m_Bindposes = new Matrix4x4[0];
        SubMesh[] m_SubMeshes = { new SubMesh { indices = new int[0] } };
        BlendShape[] m_BlendShapes = new BlendShape[0];
        IndexFormat m_IndexFormat = IndexFormat.UInt16;

        public Mesh() { }

        public bool isReadable { get; private set; } = true;
        public Bounds bounds { get; set; }
        public int vertexCount { get { return m_Vertices.Length; } }
        public int vertexBufferCount { get { return m_Vertices.Length > 0 ? 1 : 0; } }

        public IndexFormat indexFormat
        {
            get { return m_IndexFormat; }
            set
            {
                if (value == IndexFormat.UInt16 && m_Vertices.Length > 65535)
                {
                    Debug.LogError("Mesh.indexFormat: the mesh has more than 65535 vertices and needs 32-bit indices.");
                    return;
                }
                m_IndexFormat = value;
            }
        }

        public IntPtr GetNativeVertexBufferPtr(int index)
        {
            if (index < 0 || index >= vertexBufferCount) throw new ArgumentOutOfRangeException("index", "Specified index (" + index + ") is out of range (vertexBufferCount " + vertexBufferCount + ").");
            // This pointer is only a number made from the instance ID and points at no graphics
            // buffer, unlike Unity, which returns the graphics API's native vertex buffer.
            return new IntPtr(GetInstanceID() * 16 - index);
        }

        /// <summary>
        /// This is only a number made from the instance ID and points at no graphics buffer, unlike
        /// Unity, which returns the native index buffer.
        /// </summary>
        public IntPtr GetNativeIndexBufferPtr() { return new IntPtr(GetInstanceID() * 16 - 8); }

        /// <summary>
        /// This does nothing in this stub, whereas in Unity it hints that the mesh will be updated
        /// often.
        /// </summary>
        public void MarkDynamic() { }

        // Marks it unreadable when asked: its data can then no longer be read from scripts.
        public void UploadMeshData(bool markNoLongerReadable) { if (markNoLongerReadable) isReadable = false; }

        bool CanRead(string what)
        {
            if (isReadable) return true;
            Debug.LogError("Not allowed to access " + what + " on mesh '" + name + "' (isReadable is false; Read/Write must be enabled in import settings)");
            return false;
        }

        static T[] Copy<T>(T[] a) { return a == null ? new T[0] : (T[])a.Clone(); }

        static void Fill<T>(List<T> list, T[] a)
        {
            if (list == null) throw new ArgumentNullException("list");
            list.Clear();
            list.AddRange(a);
        }

        // A channel of vertexCount values, or nothing (null or empty clears it).
        bool Fits(Array values, string channel)
        {
            if (values == null || values.Length == 0 || values.Length == m_Vertices.Length) return true;
            Debug.LogError("Mesh." + channel + " is out of bounds. The supplied array needs to be the same size as the Mesh.vertices array.");
            return false;
        }

        static T[] OrNull<T>(T[] a) { return a == null || a.Length == 0 ? null : (T[])a.Clone(); }

        // ---- positions, normals, tangents, colours ----

        public Vector3[] vertices
        {
            get { return CanRead("vertices") ? Copy(m_Vertices) : new Vector3[0]; }
            set
            {
                value = value ?? new Vector3[0];
                if (m_IndexFormat == IndexFormat.UInt16 && value.Length > 65535)
                {
                    Debug.LogError("Mesh.vertices is too large. A mesh may not have more than 65535 vertices.");
                    return;
                }
                foreach (SubMesh s in m_SubMeshes)
                    foreach (int i in s.indices)
                        if (i + s.baseVertex >= value.Length)
                        {
                            Debug.LogError("Mesh.vertices is too small. The supplied vertex array has less vertices than are referenced by the triangles array.");
                            return;
                        }
                int n = value.Length;
                m_Vertices = (Vector3[])value.Clone();
                m_Normals = Resized(m_Normals, n);
                m_Tangents = Resized(m_Tangents, n);
                m_Colors = Resized(m_Colors, n);
                m_BoneWeights = Resized(m_BoneWeights, n);
                m_UVs = Array.ConvertAll(m_UVs, uv => Resized(uv, n));
            }
        }

        static T[] Resized<T>(T[] a, int n)
        {
            if (a == null || a.Length == n) return a;
            T[] r = new T[n];
            Array.Copy(a, r, Math.Min(n, a.Length));
            return r;
        }

        public void GetVertices(List<Vector3> vertices) { Fill(vertices, this.vertices); }
        public void SetVertices(List<Vector3> inVertices) { vertices = inVertices?.ToArray(); }

        public Vector3[] normals
        {
            get { return CanRead("normals") ? Copy(m_Normals) : new Vector3[0]; }
            set { if (Fits(value, "normals")) m_Normals = OrNull(value); }
        }

        public void GetNormals(List<Vector3> normals) { Fill(normals, this.normals); }
        public void SetNormals(List<Vector3> inNormals) { normals = inNormals?.ToArray(); }

        public Vector4[] tangents
        {
            get { return CanRead("tangents") ? Copy(m_Tangents) : new Vector4[0]; }
            set { if (Fits(value, "tangents")) m_Tangents = OrNull(value); }
        }

        public void GetTangents(List<Vector4> tangents) { Fill(tangents, this.tangents); }
        public void SetTangents(List<Vector4> inTangents) { tangents = inTangents?.ToArray(); }

        public Color[] colors
        {
            get { return CanRead("colors") ? Copy(m_Colors) : new Color[0]; }
            set { if (Fits(value, "colors")) m_Colors = OrNull(value); }
        }

        public Color32[] colors32
        {
            get { return Array.ConvertAll(colors, c => (Color32)c); }
            set { colors = value == null ? null : Array.ConvertAll(value, c => (Color)c); }
        }

        public void GetColors(List<Color> colors) { Fill(colors, this.colors); }
        public void GetColors(List<Color32> colors) { Fill(colors, colors32); }
        public void SetColors(List<Color> inColors) { colors = inColors?.ToArray(); }
        public void SetColors(List<Color32> inColors) { colors32 = inColors?.ToArray(); }

        // ---- UV channels 0..7, each of 2, 3 or 4 components ----

        Vector4[] UV(int channel)
        {
            if (channel < 0 || channel > 7) throw new ArgumentOutOfRangeException("channel", "The uv index is invalid. Must be in the range 0 to 7.");
            return CanRead("uv" + channel) ? Copy(m_UVs[channel]) : new Vector4[0];
        }

        void SetUV(int channel, Vector4[] values)
        {
            if (channel < 0 || channel > 7) throw new ArgumentOutOfRangeException("channel", "The uv index is invalid. Must be in the range 0 to 7.");
            if (!Fits(values, channel == 0 ? "uv" : "uv" + (channel + 1))) return;
            Vector4[][] uvs = (Vector4[][])m_UVs.Clone();
            uvs[channel] = OrNull(values);
            m_UVs = uvs;
        }

        static Vector4[] V4(Vector2[] a) { return a == null ? null : Array.ConvertAll(a, v => new Vector4(v.x, v.y, 0f, 0f)); }
        static Vector4[] V4(Vector3[] a) { return a == null ? null : Array.ConvertAll(a, v => new Vector4(v.x, v.y, v.z, 0f)); }
        static Vector2[] V2(Vector4[] a) { return Array.ConvertAll(a, v => new Vector2(v.x, v.y)); }

        public Vector2[] uv { get { return V2(UV(0)); } set { SetUV(0, V4(value)); } }
        public Vector2[] uv2 { get { return V2(UV(1)); } set { SetUV(1, V4(value)); } }
        public Vector2[] uv3 { get { return V2(UV(2)); } set { SetUV(2, V4(value)); } }
        public Vector2[] uv4 { get { return V2(UV(3)); } set { SetUV(3, V4(value)); } }

        public void SetUVs(int channel, List<Vector2> uvs) { SetUV(channel, V4(uvs?.ToArray())); }
        public void SetUVs(int channel, List<Vector3> uvs) { SetUV(channel, V4(uvs?.ToArray())); }
        public void SetUVs(int channel, List<Vector4> uvs) { SetUV(channel, uvs?.ToArray()); }
        public void GetUVs(int channel, List<Vector2> uvs) { Fill(uvs, V2(UV(channel))); }
        public void GetUVs(int channel, List<Vector3> uvs) { Fill(uvs, Array.ConvertAll(UV(channel), v => new Vector3(v.x, v.y, v.z))); }
        public void GetUVs(int channel, List<Vector4> uvs) { Fill(uvs, UV(channel)); }

        // ---- skinning ----

        public BoneWeight[] boneWeights
        {
            get { return CanRead("boneWeights") ? Copy(m_BoneWeights) : new BoneWeight[0]; }
            set { if (Fits(value, "boneWeights")) m_BoneWeights = OrNull(value); }
        }

        public void GetBoneWeights(List<BoneWeight> boneWeights) { Fill(boneWeights, this.boneWeights); }

        public Matrix4x4[] bindposes { get { return Copy(m_Bindposes); } set { m_Bindposes = Copy(value); } }

        public void GetBindposes(List<Matrix4x4> bindposes) { Fill(bindposes, this.bindposes); }

        // ---- blend shapes ----

        public int blendShapeCount { get { return m_BlendShapes.Length; } }

        public void ClearBlendShapes() { m_BlendShapes = new BlendShape[0]; }

        BlendShape Shape(int shapeIndex)
        {
            if (shapeIndex < 0 || shapeIndex >= m_BlendShapes.Length) throw new ArgumentOutOfRangeException("shapeIndex", "Shape index is out of range.");
            return m_BlendShapes[shapeIndex];
        }

        Frame ShapeFrame(int shapeIndex, int frameIndex)
        {
            BlendShape s = Shape(shapeIndex);
            if (frameIndex < 0 || frameIndex >= s.frames.Length) throw new ArgumentOutOfRangeException("frameIndex", "Frame index is out of range.");
            return s.frames[frameIndex];
        }

        public string GetBlendShapeName(int shapeIndex) { return Shape(shapeIndex).name; }

        public int GetBlendShapeIndex(string blendShapeName) { return Array.FindIndex(m_BlendShapes, s => s.name == blendShapeName); }

        public int GetBlendShapeFrameCount(int shapeIndex) { return Shape(shapeIndex).frames.Length; }

        public float GetBlendShapeFrameWeight(int shapeIndex, int frameIndex) { return ShapeFrame(shapeIndex, frameIndex).weight; }

        // Copies the frame's deltas into the arrays given (a null one is skipped).
        public void GetBlendShapeFrameVertices(int shapeIndex, int frameIndex, Vector3[] deltaVertices, Vector3[] deltaNormals, Vector3[] deltaTangents)
        {
            Frame f = ShapeFrame(shapeIndex, frameIndex);
            foreach (var pair in new[] { Tuple.Create(f.vertices, deltaVertices), Tuple.Create(f.normals, deltaNormals), Tuple.Create(f.tangents, deltaTangents) })
            {
                if (pair.Item2 == null) continue;
                if (pair.Item2.Length < m_Vertices.Length) throw new ArgumentException("Mesh.GetBlendShapeFrameVertices: the array sizes must match vertexCount");
                if (pair.Item1 != null) Array.Copy(pair.Item1, pair.Item2, m_Vertices.Length);
                else Array.Clear(pair.Item2, 0, m_Vertices.Length);
            }
        }

        // A frame at a weight above the shape's last one; a new name makes a new shape.
        public void AddBlendShapeFrame(string shapeName, float frameWeight, Vector3[] deltaVertices, Vector3[] deltaNormals, Vector3[] deltaTangents)
        {
            int n = m_Vertices.Length;
            if (deltaVertices == null || deltaVertices.Length != n) throw new ArgumentException("Mesh.AddBlendShapeFrame: The number of deltaVertices must match vertexCount");
            if ((deltaNormals != null && deltaNormals.Length != n) || (deltaTangents != null && deltaTangents.Length != n))
                throw new ArgumentException("Mesh.AddBlendShapeFrame: The number of deltaNormals and deltaTangents must match vertexCount or be null");
            Frame frame = new Frame { weight = frameWeight, vertices = (Vector3[])deltaVertices.Clone(), normals = (Vector3[])deltaNormals?.Clone(), tangents = (Vector3[])deltaTangents?.Clone() };
            BlendShape[] shapes = (BlendShape[])m_BlendShapes.Clone();
            int i = GetBlendShapeIndex(shapeName);
            if (i < 0)
            {
                Array.Resize(ref shapes, shapes.Length + 1);
                shapes[shapes.Length - 1] = new BlendShape { name = shapeName, frames = new[] { frame } };
            }
            else
            {
                Frame[] frames = shapes[i].frames;
                if (frameWeight <= frames[frames.Length - 1].weight)
                {
                    Debug.LogError("Mesh.AddBlendShapeFrame: frame weights must be increasing (shape '" + shapeName + "').");
                    return;
                }
                Array.Resize(ref frames, frames.Length + 1);
                frames[frames.Length - 1] = frame;
                shapes[i].frames = frames;
            }
            m_BlendShapes = shapes;
        }

        // The shape's position deltas at a weight (0..100 over its frames): between frames linearly, before the first from zero.
        internal Vector3 BlendedDelta(int shapeIndex, float weight, int vertex)
        {
            Frame[] frames = m_BlendShapes[shapeIndex].frames;
            if (weight <= 0f) return Vector3.zero;
            for (int f = 0; f < frames.Length; f++)
            {
                if (weight > frames[f].weight && f < frames.Length - 1) continue;
                float w0 = f == 0 ? 0f : frames[f - 1].weight;
                Vector3 d0 = f == 0 ? Vector3.zero : frames[f - 1].vertices[vertex];
                float t = (weight - w0) / (frames[f].weight - w0);
                return d0 + (frames[f].vertices[vertex] - d0) * t;
            }
            return Vector3.zero;
        }

        // ---- sub-meshes ----

        public int subMeshCount
        {
            get { return m_SubMeshes.Length; }
            set
            {
                if (value < 0) { Debug.LogError("Mesh.subMeshCount: the count cannot be negative."); return; }
                SubMesh[] subs = new SubMesh[value];
                for (int i = 0; i < value; i++) subs[i] = i < m_SubMeshes.Length ? m_SubMeshes[i] : new SubMesh { indices = new int[0] };
                m_SubMeshes = subs;
            }
        }

        bool ValidSubMesh(int submesh, string doing)
        {
            if (submesh >= 0 && submesh < m_SubMeshes.Length) return true;
            Debug.LogError("Failed " + doing + ". Submesh index is out of bounds.");
            return false;
        }

        public MeshTopology GetTopology(int submesh)
        {
            if (!ValidSubMesh(submesh, "getting topology")) return MeshTopology.Triangles;
            return m_SubMeshes[submesh].topology;
        }

        public uint GetIndexStart(int submesh)
        {
            if (!ValidSubMesh(submesh, "getting index start")) return 0;
            uint start = 0;
            for (int i = 0; i < submesh; i++) start += (uint)m_SubMeshes[i].indices.Length;
            return start;
        }

        public uint GetIndexCount(int submesh) { return ValidSubMesh(submesh, "getting index count") ? (uint)m_SubMeshes[submesh].indices.Length : 0; }

        public uint GetBaseVertex(int submesh) { return ValidSubMesh(submesh, "getting base vertex") ? (uint)m_SubMeshes[submesh].baseVertex : 0; }

        public int[] GetIndices(int submesh) { return GetIndices(submesh, true); }

        public int[] GetIndices(int submesh, bool applyBaseVertex)
        {
            if (!CanRead("indices") || !ValidSubMesh(submesh, "getting indices")) return new int[0];
            SubMesh s = m_SubMeshes[submesh];
            return applyBaseVertex ? Array.ConvertAll(s.indices, i => i + s.baseVertex) : (int[])s.indices.Clone();
        }

        public void GetIndices(List<int> indices, int submesh) { GetIndices(indices, submesh, true); }

        public void GetIndices(List<int> indices, int submesh, bool applyBaseVertex) { Fill(indices, GetIndices(submesh, applyBaseVertex)); }

        public void SetIndices(int[] indices, MeshTopology topology, int submesh) { SetIndices(indices, topology, submesh, true, 0); }

        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds) { SetIndices(indices, topology, submesh, calculateBounds, 0); }

        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds, int baseVertex)
        {
            indices = indices ?? new int[0];
            if (!ValidSubMesh(submesh, "setting indices")) return;
            int per = topology == MeshTopology.Triangles ? 3 : topology == MeshTopology.Quads ? 4 : topology == MeshTopology.Lines ? 2 : 1;
            if (indices.Length % per != 0)
            {
                Debug.LogError("Failed setting triangles. The number of supplied indices must be a multiple of " + per + ".");
                return;
            }
            foreach (int i in indices)
                if (i < 0 || i + baseVertex >= m_Vertices.Length)
                {
                    Debug.LogError("Failed setting triangles. Some indices are referencing out of bounds vertices. IndexCount: " + indices.Length + ", VertexCount: " + m_Vertices.Length);
                    return;
                }
            SubMesh[] subs = (SubMesh[])m_SubMeshes.Clone();
            subs[submesh] = new SubMesh { indices = (int[])indices.Clone(), topology = topology, baseVertex = baseVertex };
            m_SubMeshes = subs;
            if (calculateBounds) RecalculateBounds();
        }

        // ---- triangles: the sub-meshes of triangle topology ----

        public int[] triangles
        {
            get
            {
                List<int> all = new List<int>();
                for (int s = 0; s < m_SubMeshes.Length; s++)
                    if (m_SubMeshes[s].topology == MeshTopology.Triangles) all.AddRange(GetIndices(s));
                return all.ToArray();
            }
            set
            {
                m_SubMeshes = new[] { new SubMesh { indices = new int[0] } };
                SetTriangles(value, 0);
            }
        }

        public int[] GetTriangles(int submesh) { return GetTriangles(submesh, true); }

        public int[] GetTriangles(int submesh, bool applyBaseVertex)
        {
            if (!ValidSubMesh(submesh, "getting triangles")) return new int[0];
            if (m_SubMeshes[submesh].topology != MeshTopology.Triangles)
            {
                Debug.LogError("Failed getting triangles. Submesh topology is lines or points.");
                return new int[0];
            }
            return GetIndices(submesh, applyBaseVertex);
        }

        public void GetTriangles(List<int> triangles, int submesh) { GetTriangles(triangles, submesh, true); }

        public void GetTriangles(List<int> triangles, int submesh, bool applyBaseVertex) { Fill(triangles, GetTriangles(submesh, applyBaseVertex)); }

        public void SetTriangles(int[] triangles, int submesh) { SetIndices(triangles, MeshTopology.Triangles, submesh, true, 0); }
        public void SetTriangles(int[] triangles, int submesh, bool calculateBounds) { SetIndices(triangles, MeshTopology.Triangles, submesh, calculateBounds, 0); }
        public void SetTriangles(int[] triangles, int submesh, bool calculateBounds, int baseVertex) { SetIndices(triangles, MeshTopology.Triangles, submesh, calculateBounds, baseVertex); }
        public void SetTriangles(List<int> triangles, int submesh) { SetTriangles(triangles?.ToArray(), submesh); }
        public void SetTriangles(List<int> triangles, int submesh, bool calculateBounds) { SetTriangles(triangles?.ToArray(), submesh, calculateBounds); }
        public void SetTriangles(List<int> triangles, int submesh, bool calculateBounds, int baseVertex) { SetTriangles(triangles?.ToArray(), submesh, calculateBounds, baseVertex); }

        // ---- clearing and recalculating ----

        public void Clear() { Clear(true); }

        // Drops the vertex data and the indices (one empty sub-mesh is left).
        public void Clear(bool keepVertexLayout)
        {
            m_Vertices = new Vector3[0];
            m_Normals = null;
            m_Tangents = null;
            m_Colors = null;
            m_BoneWeights = null;
            m_UVs = new Vector4[8][];
            m_SubMeshes = new[] { new SubMesh { indices = new int[0] } };
            m_BlendShapes = new BlendShape[0];
            bounds = new Bounds();
        }

        public void RecalculateBounds()
        {
            if (m_Vertices.Length == 0) { bounds = new Bounds(); return; }
            Bounds b = new Bounds(m_Vertices[0], Vector3.zero);
            foreach (Vector3 v in m_Vertices) b.Encapsulate(v);
            bounds = b;
        }

        IEnumerable<int[]> Triangles()
        {
            foreach (SubMesh s in m_SubMeshes)
                if (s.topology == MeshTopology.Triangles)
                    for (int i = 0; i + 2 < s.indices.Length; i += 3)
                        yield return new[] { s.indices[i] + s.baseVertex, s.indices[i + 1] + s.baseVertex, s.indices[i + 2] + s.baseVertex };
        }

        // Each vertex's normal: the sum of its triangles' area-weighted normals, normalized.
        public void RecalculateNormals()
        {
            Vector3[] n = new Vector3[m_Vertices.Length];
            foreach (int[] t in Triangles())
            {
                Vector3 face = Vector3.Cross(m_Vertices[t[1]] - m_Vertices[t[0]], m_Vertices[t[2]] - m_Vertices[t[0]]);
                foreach (int i in t) n[i] += face;
            }
            m_Normals = Array.ConvertAll(n, v => v.normalized);
        }

        // From the normals and the first UV channel: the direction of increasing u, made orthogonal to the normal; w the handedness.
        public void RecalculateTangents()
        {
            int count = m_Vertices.Length;
            Vector3[] nrm = m_Normals ?? new Vector3[count];
            Vector4[] uv = m_UVs[0] ?? new Vector4[count];
            Vector3[] su = new Vector3[count], sv = new Vector3[count];
            foreach (int[] t in Triangles())
            {
                Vector3 e1 = m_Vertices[t[1]] - m_Vertices[t[0]], e2 = m_Vertices[t[2]] - m_Vertices[t[0]];
                float u1 = uv[t[1]].x - uv[t[0]].x, v1 = uv[t[1]].y - uv[t[0]].y, u2 = uv[t[2]].x - uv[t[0]].x, v2 = uv[t[2]].y - uv[t[0]].y;
                float d = u1 * v2 - u2 * v1;
                if (Math.Abs(d) < 1e-12f) continue;
                Vector3 sdir = (e1 * v2 - e2 * v1) / d, tdir = (e2 * u1 - e1 * u2) / d;
                foreach (int i in t) { su[i] += sdir; sv[i] += tdir; }
            }
            Vector4[] tangents = new Vector4[count];
            for (int i = 0; i < count; i++)
            {
                Vector3 nn = nrm[i], tt = (su[i] - nn * Vector3.Dot(nn, su[i])).normalized;
                if (tt.sqrMagnitude < 1e-12f) tt = Vector3.Cross(nn, Math.Abs(nn.x) > 0.9f ? Vector3.up : Vector3.right).normalized;
                float w = Vector3.Dot(Vector3.Cross(nn, tt), sv[i]) < 0f ? -1f : 1f;
                tangents[i] = new Vector4(tt.x, tt.y, tt.z, w);
            }
            m_Tangents = tangents;
        }

        // ---- combining ----

        public void CombineMeshes(CombineInstance[] combine) { CombineMeshes(combine, true, true, false); }

        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes) { CombineMeshes(combine, mergeSubMeshes, true, false); }

        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices) { CombineMeshes(combine, mergeSubMeshes, useMatrices, false); }

        // This mesh becomes the given sub-meshes, one after another (positions, normals and tangents through their matrices when asked),
        // as one sub-mesh or one each; a channel some lack is zero (white for colours) for them.
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices, bool hasLightmapData)
        {
            // This stub ignores hasLightmapData, whereas Unity, when it is true, applies each
            // instance's lightmapScaleOffset to the lightmap UVs.
            if (combine == null) throw new ArgumentNullException("combine");
            List<Vector3> pos = new List<Vector3>(), nrm = new List<Vector3>();
            List<Vector4> tan = new List<Vector4>();
            List<Color> col = new List<Color>();
            List<Vector4>[] uvs = new List<Vector4>[8];
            for (int c = 0; c < 8; c++) uvs[c] = new List<Vector4>();
            bool hasN = false, hasT = false, hasC = false;
            bool[] hasUV = new bool[8];
            List<SubMesh> subs = new List<SubMesh>();
            List<int> merged = new List<int>();
            foreach (CombineInstance ci in combine)
            {
                Mesh m = ci.mesh;
                if (m == null) continue;
                if (ci.subMeshIndex < 0 || ci.subMeshIndex >= m.subMeshCount)
                {
                    Debug.LogError("Combine mesh instance " + Array.IndexOf(combine, ci) + " has an invalid submesh index (" + ci.subMeshIndex + ").");
                    continue;
                }
                int offset = pos.Count, n = m.vertexCount;
                Matrix4x4 mat = useMatrices ? ci.transform : Matrix4x4.TRS(Vector3.zero, Quaternion.identity, Vector3.one);
                Matrix4x4 normalMat = mat.inverse;
                foreach (Vector3 v in m.m_Vertices) pos.Add(mat.MultiplyPoint3x4(v));
                hasN |= m.m_Normals != null;
                hasT |= m.m_Tangents != null;
                hasC |= m.m_Colors != null;
                for (int i = 0; i < n; i++)
                {
                    nrm.Add(m.m_Normals == null ? Vector3.zero : TransposeMultiply(normalMat, m.m_Normals[i]).normalized);
                    Vector4 t = m.m_Tangents == null ? new Vector4(0f, 0f, 0f, 0f) : m.m_Tangents[i];
                    Vector3 td = Direction(mat, new Vector3(t.x, t.y, t.z)).normalized;
                    tan.Add(new Vector4(td.x, td.y, td.z, t.w));
                    col.Add(m.m_Colors == null ? Color.white : m.m_Colors[i]);
                    for (int c = 0; c < 8; c++) uvs[c].Add(m.m_UVs[c] == null ? new Vector4(0f, 0f, 0f, 0f) : m.m_UVs[c][i]);
                }
                for (int c = 0; c < 8; c++) hasUV[c] |= m.m_UVs[c] != null;
                SubMesh s = m.m_SubMeshes[ci.subMeshIndex];
                int[] idx = Array.ConvertAll(s.indices, i => i + s.baseVertex + offset);
                if (mergeSubMeshes) merged.AddRange(idx);
                else subs.Add(new SubMesh { indices = idx, topology = s.topology });
            }
            if (mergeSubMeshes) subs.Add(new SubMesh { indices = merged.ToArray() });
            Clear();
            if (pos.Count > 65535) m_IndexFormat = IndexFormat.UInt32;
            m_Vertices = pos.ToArray();
            m_Normals = hasN ? nrm.ToArray() : null;
            m_Tangents = hasT ? tan.ToArray() : null;
            m_Colors = hasC ? col.ToArray() : null;
            for (int c = 0; c < 8; c++) m_UVs[c] = hasUV[c] ? uvs[c].ToArray() : null;
            m_SubMeshes = subs.Count > 0 ? subs.ToArray() : new[] { new SubMesh { indices = new int[0] } };
            RecalculateBounds();
        }

        static Vector3 Direction(Matrix4x4 m, Vector3 v)
        {
            return new Vector3(m.m00 * v.x + m.m01 * v.y + m.m02 * v.z, m.m10 * v.x + m.m11 * v.y + m.m12 * v.z, m.m20 * v.x + m.m21 * v.y + m.m22 * v.z);
        }

        // v through the transpose of m's 3x3 part (a normal through the inverse transpose).
        static Vector3 TransposeMultiply(Matrix4x4 m, Vector3 v)
        {
            return new Vector3(m.m00 * v.x + m.m10 * v.y + m.m20 * v.z, m.m01 * v.x + m.m11 * v.y + m.m21 * v.z, m.m02 * v.x + m.m12 * v.y + m.m22 * v.z);
        }
    }
}
