// Stand-in for Unity's Camera (UnityEngine): its settings as set, and the matrices and world/viewport/screen conversions computed from its transform, projection and pixel rect; nothing is rendered.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public enum StereoscopicEye { Left = 0, Right = 1 }

        public enum MonoOrStereoscopicEye { Left = 0, Right = 1, Mono = 2 }

        static Camera s_Current;

        float m_Aspect = -1f;               // negative: follows the pixel rect
        Matrix4x4? m_WorldToCamera, m_Projection, m_NonJittered, m_Culling;
        Matrix4x4?[] m_StereoView = new Matrix4x4?[2], m_StereoProjection = new Matrix4x4?[2], m_StereoNonJittered = new Matrix4x4?[2];
        Rect m_Rect = new Rect(0f, 0f, 1f, 1f);
        RenderBuffer[] m_ColorBuffers;
        RenderBuffer m_DepthBuffer;
        Shader m_ReplacementShader;
        string m_ReplacementTag;
        Dictionary<CameraEvent, List<CommandBuffer>> m_CommandBuffers = new Dictionary<CameraEvent, List<CommandBuffer>>();

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
        /// <summary>
        /// UsePlayerSettings always resolves to Forward in this stub, whereas Unity resolves it
        /// from the project's graphics settings for the current platform.
        /// </summary>
        public RenderingPath actualRenderingPath { get { return renderingPath == RenderingPath.UsePlayerSettings ? RenderingPath.Forward : renderingPath; } }
        public bool allowHDR { get; set; } = true;
        public bool forceIntoRenderTexture { get; set; }
        public bool allowMSAA { get; set; } = true;
        public bool allowDynamicResolution { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public bool orthographic { get; set; }
        public OpaqueSortMode opaqueSortMode { get; set; }
        public TransparencySortMode transparencySortMode { get; set; }
        public Vector3 transparencySortAxis { get; set; } = new Vector3(0f, 0f, 1f);
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public Scene scene { get; set; }
        public int eventMask { get; set; } = -1;
        public Color backgroundColor { get; set; } = new Color(49f / 255f, 77f / 255f, 121f / 255f, 5f / 255f);
        public RenderTexture targetTexture { get; set; }
        public RenderTexture activeTexture { get { return targetTexture; } }
        public bool useJitteredProjectionMatrixForTransparentRendering { get; set; } = true;
        /// <summary>
        /// Fixed at zero in this stub, unlike Unity, which reports how fast the camera has been
        /// moving.
        /// </summary>
        public Vector3 velocity { get { return Vector3.zero; } }
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        /// <summary>
        /// These XR queries are fixed in this stub: stereo is never on and the active eye is always
        /// Mono, whereas Unity reports them from the XR device while stereo rendering is on.
        /// </summary>
        public bool stereoEnabled { get { return false; } }
        public float stereoSeparation { get; set; } = 0.022f;
        public float stereoConvergence { get; set; } = 10f;
        public CameraType cameraType { get; set; } = CameraType.Game;
        public StereoTargetEyeMask stereoTargetEye { get; set; } = StereoTargetEyeMask.Both;
        public bool areVRStereoViewMatricesWithinSingleCullTolerance { get { return false; } }
        public MonoOrStereoscopicEye stereoActiveEye { get { return MonoOrStereoscopicEye.Mono; } }
        public int targetDisplay { get; set; }
        public bool useOcclusionCulling { get; set; } = true;
        float[] m_LayerCullDistances = new float[32];

        public float[] layerCullDistances
        {
            get { return (float[])m_LayerCullDistances.Clone(); }
            set
            {
                if (value == null || value.Length != 32) throw new ArgumentException("Array needs to contain exactly 32 floats for layerCullDistances.");
                m_LayerCullDistances = (float[])value.Clone();
            }
        }
        public bool layerCullSpherical { get; set; }
        public DepthTextureMode depthTextureMode { get; set; }
        public bool clearStencilAfterLightingPass { get; set; }

        // ---- the cameras of the scene ----

        // The first enabled camera tagged "MainCamera".
        public static Camera main
        {
            get
            {
                foreach (Camera c in allCameras) if (c.CompareTag("MainCamera")) return c;
                return null;
            }
        }

        public static Camera current { get { return s_Current; } }

        // The enabled cameras on active GameObjects.
        public static Camera[] allCameras
        {
            get { return Array.FindAll(Array.ConvertAll(FindObjectsOfType(typeof(Camera)), o => (Camera)o), c => c.enabled); }
        }

        public static int allCamerasCount { get { return allCameras.Length; } }

        // Fills the array with the enabled cameras, as many as fit; returns how many it put.
        public static int GetAllCameras(Camera[] cameras)
        {
            if (cameras == null) throw new NullReferenceException();
            Camera[] all = allCameras;
            if (cameras.Length < all.Length) throw new ArgumentException("Passed in array to fill is not large enough to hold the number of cameras.");
            Array.Copy(all, cameras, all.Length);
            return all.Length;
        }

        public static void SetupCurrent(Camera cur) { s_Current = cur; }

        // ---- the pixel rect ----

        public Rect rect
        {
            get { return m_Rect; }
            set
            {
                float x = Mathf.Clamp01(value.x), y = Mathf.Clamp01(value.y);
                m_Rect = new Rect(x, y, Mathf.Clamp(value.xMax, x, 1f) - x, Mathf.Clamp(value.yMax, y, 1f) - y);
            }
        }

        // The rect in pixels of the target: the target texture, else the screen.
        public Rect pixelRect
        {
            get
            {
                float w = TargetWidth, h = TargetHeight;
                return new Rect(m_Rect.x * w, m_Rect.y * h, m_Rect.width * w, m_Rect.height * h);
            }
            set
            {
                float w = TargetWidth, h = TargetHeight;
                rect = new Rect(value.x / w, value.y / h, value.width / w, value.height / h);
            }
        }

        float TargetWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        float TargetHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }

        public int pixelWidth { get { return (int)Math.Round(pixelRect.width); } }
        public int pixelHeight { get { return (int)Math.Round(pixelRect.height); } }
        public int scaledPixelWidth { get { return (int)Math.Round(pixelRect.width * ScalableBufferManager.widthScaleFactor); } }
        public int scaledPixelHeight { get { return (int)Math.Round(pixelRect.height * ScalableBufferManager.heightScaleFactor); } }

        // Width over height of the pixel rect, unless set.
        public float aspect
        {
            get { return m_Aspect >= 0f ? m_Aspect : pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f; }
            set { m_Aspect = value; }
        }

        public void ResetAspect() { m_Aspect = -1f; }

        public void SetTargetBuffers(RenderBuffer colorBuffer, RenderBuffer depthBuffer) { SetTargetBuffers(new[] { colorBuffer }, depthBuffer); }

        /// <summary>
        /// The buffers are only stored in this stub and nothing is rendered into them, whereas
        /// Unity renders the camera into these buffers.
        /// </summary>
        public void SetTargetBuffers(RenderBuffer[] colorBuffer, RenderBuffer depthBuffer) { m_ColorBuffers = colorBuffer; m_DepthBuffer = depthBuffer; }

        // ---- matrices ----

        // World to camera space, where the camera looks down -z (as OpenGL does).
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                if (m_WorldToCamera.HasValue) return m_WorldToCamera.Value;
                Matrix4x4 flip = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1f, 1f, -1f));
                return flip * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
            }
            set { m_WorldToCamera = value; }
        }

        public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

        public void ResetWorldToCameraMatrix() { m_WorldToCamera = null; }

        // The perspective or orthographic projection of the camera's settings, unless set.
        public Matrix4x4 projectionMatrix
        {
            get { return m_Projection ?? (orthographic ? Ortho() : Perspective()); }
            set { m_Projection = value; }
        }

        public Matrix4x4 nonJitteredProjectionMatrix { get { return m_NonJittered ?? projectionMatrix; } set { m_NonJittered = value; } }

        public Matrix4x4 previousViewProjectionMatrix { get { return nonJitteredProjectionMatrix * worldToCameraMatrix; } }

        public void ResetProjectionMatrix() { m_Projection = null; m_NonJittered = null; }

        public Matrix4x4 cullingMatrix { get { return m_Culling ?? projectionMatrix * worldToCameraMatrix; } set { m_Culling = value; } }

        public void ResetCullingMatrix() { m_Culling = null; }

        Matrix4x4 Perspective()
        {
            float f = 1f / (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f), n = nearClipPlane, r = farClipPlane;
            Matrix4x4 m = new Matrix4x4();
            m.m00 = f / aspect;
            m.m11 = f;
            m.m22 = -(r + n) / (r - n);
            m.m23 = -2f * r * n / (r - n);
            m.m32 = -1f;
            return m;
        }

        Matrix4x4 Ortho()
        {
            float h = orthographicSize, w = h * aspect, n = nearClipPlane, r = farClipPlane;
            Matrix4x4 m = new Matrix4x4();
            m.m00 = 1f / w;
            m.m11 = 1f / h;
            m.m22 = -2f / (r - n);
            m.m23 = -(r + n) / (r - n);
            m.m33 = 1f;
            return m;
        }

        public Matrix4x4 GetStereoViewMatrix(StereoscopicEye eye) { return m_StereoView[(int)eye] ?? worldToCameraMatrix; }

        public void SetStereoViewMatrix(StereoscopicEye eye, Matrix4x4 matrix) { m_StereoView = With(m_StereoView, (int)eye, matrix); }

        public void ResetStereoViewMatrices() { m_StereoView = new Matrix4x4?[2]; }

        public Matrix4x4 GetStereoProjectionMatrix(StereoscopicEye eye) { return m_StereoProjection[(int)eye] ?? projectionMatrix; }

        public void SetStereoProjectionMatrix(StereoscopicEye eye, Matrix4x4 matrix) { m_StereoProjection = With(m_StereoProjection, (int)eye, matrix); }

        public void ResetStereoProjectionMatrices() { m_StereoProjection = new Matrix4x4?[2]; m_StereoNonJittered = new Matrix4x4?[2]; }

        public Matrix4x4 GetStereoNonJitteredProjectionMatrix(StereoscopicEye eye) { return m_StereoNonJittered[(int)eye] ?? GetStereoProjectionMatrix(eye); }

        public void CopyStereoDeviceProjectionMatrixToNonJittered(StereoscopicEye eye) { m_StereoNonJittered = With(m_StereoNonJittered, (int)eye, GetStereoProjectionMatrix(eye)); }

        // A changed copy: the arrays and lists here are replaced, never changed in place, so an Instantiate copy can share them.
        static T[] With<T>(T[] a, int i, T v) { T[] c = (T[])a.Clone(); c[i] = v; return c; }

        public void ResetTransparencySortSettings()
        {
            transparencySortMode = TransparencySortMode.Default;
            transparencySortAxis = new Vector3(0f, 0f, 1f);
        }

        // The projection with its near plane replaced by clipPlane (given in camera space).
        public Matrix4x4 CalculateObliqueMatrix(Vector4 clipPlane)
        {
            Matrix4x4 p = projectionMatrix;
            Vector4 q = Mul(p.inverse, new Vector4(Math.Sign(clipPlane.x), Math.Sign(clipPlane.y), 1f, 1f));
            float s = 2f / (clipPlane.x * q.x + clipPlane.y * q.y + clipPlane.z * q.z + clipPlane.w * q.w);
            p.m20 = clipPlane.x * s - p.m30;
            p.m21 = clipPlane.y * s - p.m31;
            p.m22 = clipPlane.z * s - p.m32;
            p.m23 = clipPlane.w * s - p.m33;
            return p;
        }

        // ---- conversions ----

        static Vector4 Mul(Matrix4x4 m, Vector4 v)
        {
            return new Vector4(
                m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03 * v.w,
                m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13 * v.w,
                m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23 * v.w,
                m.m30 * v.x + m.m31 * v.y + m.m32 * v.z + m.m33 * v.w);
        }

        static Vector3 Point(Matrix4x4 m, Vector3 p)
        {
            Vector4 r = Mul(m, new Vector4(p.x, p.y, p.z, 1f));
            return new Vector3(r.x, r.y, r.z) / r.w;
        }

        // x, y in the viewport (0..1), z the distance in front of the camera.
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 cam = Point(worldToCameraMatrix, position);
            Vector4 clip = Mul(projectionMatrix, new Vector4(cam.x, cam.y, cam.z, 1f));
            if (clip.w == 0f) return new Vector3(0.5f, 0.5f, -cam.z);
            return new Vector3((clip.x / clip.w + 1f) * 0.5f, (clip.y / clip.w + 1f) * 0.5f, -cam.z);
        }

        // The point at the viewport position x, y and z in front of the camera.
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            return Point(cameraToWorldMatrix, ViewportToCamera(position.x, position.y, position.z));
        }

        // In camera space: along the line through the viewport point, where camera z is -distance.
        Vector3 ViewportToCamera(float x, float y, float distance)
        {
            Matrix4x4 inv = projectionMatrix.inverse;
            float nx = 2f * x - 1f, ny = 2f * y - 1f;
            Vector3 a = Point(inv, new Vector3(nx, ny, -1f)), b = Point(inv, new Vector3(nx, ny, 1f));
            float t = b.z == a.z ? 0f : (-distance - a.z) / (b.z - a.z);
            return a + (b - a) * t;
        }

        public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }

        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z);
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
        }

        // From the near plane through the viewport point.
        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
            return new Ray(near, far - near);
        }

        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }

        // The four corners (bottom-left, top-left, top-right, bottom-right) of the viewport rect at distance z, in the camera's local space.
        public void CalculateFrustumCorners(Rect viewport, float z, MonoOrStereoscopicEye eye, Vector3[] outCorners)
        {
            if (outCorners == null) throw new ArgumentNullException("outCorners");
            if (outCorners.Length < 4) throw new ArgumentException("outCorners minimum size is 4", "outCorners");
            // The eye argument is ignored in this stub, so the corners always come from
            // projectionMatrix, whereas Unity uses the projection matrix of the eye that is asked
            // for.
            float[,] at = { { viewport.xMin, viewport.yMin }, { viewport.xMin, viewport.yMax }, { viewport.xMax, viewport.yMax }, { viewport.xMax, viewport.yMin } };
            for (int i = 0; i < 4; i++)
            {
                Vector3 c = ViewportToCamera(at[i, 0], at[i, 1], z);
                outCorners[i] = new Vector3(c.x, c.y, -c.z);
            }
        }

        // ---- rendering: the stand-in draws nothing ----

        public void Render() { }

        public void RenderDontRestore() { }

        public void RenderWithShader(Shader shader, string replacementTag) { }

        public void SetReplacementShader(Shader shader, string replacementTag) { m_ReplacementShader = shader; m_ReplacementTag = replacementTag; }

        public void ResetReplacementShader() { m_ReplacementShader = null; m_ReplacementTag = null; }

        // Succeeds when the target is a cubemap (a Cubemap, or a cube RenderTexture).
        public bool RenderToCubemap(Cubemap cubemap) { return RenderToCubemap(cubemap, 63); }

        /// <summary>
        /// Here faceMask is ignored, no face is drawn, and any non-null cubemap reports success,
        /// whereas Unity renders the faces chosen by the mask.
        /// </summary>
        public bool RenderToCubemap(Cubemap cubemap, int faceMask) { return cubemap != null; }

        public bool RenderToCubemap(RenderTexture cubemap) { return RenderToCubemap(cubemap, 63); }

        public bool RenderToCubemap(RenderTexture cubemap, int faceMask)
        {
            if (cubemap == null) return false;
            if (cubemap.dimension != TextureDimension.Cube)
            {
                Debug.LogError("Render texture must be a cubemap");
                return false;
            }
            return true;
        }

        // The other camera's settings, and its position, rotation and layer.
        public void CopyFrom(Camera other)
        {
            if (other == null) throw new NullReferenceException();
            foreach (System.Reflection.FieldInfo f in typeof(Camera).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly))
                f.SetValue(this, f.GetValue(other));
            transform.SetPositionAndRotation(other.transform.position, other.transform.rotation);
            gameObject.layer = other.gameObject.layer;
        }

        // ---- command buffers ----

        public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer)
        {
            if (buffer == null) throw new NullReferenceException();
            var d = new Dictionary<CameraEvent, List<CommandBuffer>>(m_CommandBuffers);
            d[evt] = new List<CommandBuffer>(m_CommandBuffers.TryGetValue(evt, out List<CommandBuffer> list) ? list : new List<CommandBuffer>()) { buffer };
            m_CommandBuffers = d;
        }

        public void RemoveCommandBuffer(CameraEvent evt, CommandBuffer buffer)
        {
            if (m_CommandBuffers.TryGetValue(evt, out List<CommandBuffer> list))
                m_CommandBuffers = new Dictionary<CameraEvent, List<CommandBuffer>>(m_CommandBuffers) { [evt] = list.FindAll(b => b != buffer) };
        }

        public void RemoveCommandBuffers(CameraEvent evt) { m_CommandBuffers = new Dictionary<CameraEvent, List<CommandBuffer>>(m_CommandBuffers); m_CommandBuffers.Remove(evt); }

        public void RemoveAllCommandBuffers() { m_CommandBuffers = new Dictionary<CameraEvent, List<CommandBuffer>>(); }

        public CommandBuffer[] GetCommandBuffers(CameraEvent evt)
        {
            return m_CommandBuffers.TryGetValue(evt, out List<CommandBuffer> list) ? list.ToArray() : new CommandBuffer[0];
        }

        public int commandBufferCount
        {
            get
            {
                int n = 0;
                foreach (List<CommandBuffer> list in m_CommandBuffers.Values) n += list.Count;
                return n;
            }
        }
    }
}
