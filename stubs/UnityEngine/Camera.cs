// Stand-in for Unity's Camera (UnityEngine): a perspective or orthographic view of the whole screen from its Transform,
// with the matrices and the world/screen conversions they give (nothing is rendered); Camera.main is the first enabled one
// tagged "MainCamera".
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (GameObject go in StandIn.Hierarchy(false))
                {
                    if (!go.CompareTag("MainCamera")) continue;
                    Camera camera = go.GetComponent<Camera>();
                    if (camera != null && camera.enabled) return camera;
                }
                return null;
            }
        }

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;

        public int pixelWidth { get { return Screen.width; } }
        public int pixelHeight { get { return Screen.height; } }
        public float aspect { get { return (float)pixelWidth / pixelHeight; } }

        // World to camera space, where the camera looks down -z (OpenGL's convention).
        public Matrix4x4 worldToCameraMatrix
        {
            get { return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse; }
        }

        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (!orthographic) return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
                float h = orthographicSize, w = h * aspect;
                return Matrix4x4.Ortho(-w, w, -h, h, nearClipPlane, farClipPlane);
            }
        }

        // Pixels from the screen's lower left corner; z is the distance in front of the camera.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 view = worldToCameraMatrix.MultiplyPoint3x4(position);
            Vector3 ndc = projectionMatrix.MultiplyPoint(view);
            return new Vector3((ndc.x + 1f) / 2f * pixelWidth, (ndc.y + 1f) / 2f * pixelHeight, -view.z);
        }

        // From the near plane through the screen point.
        public Ray ScreenPointToRay(Vector3 pos)
        {
            Matrix4x4 toWorld = (projectionMatrix * worldToCameraMatrix).inverse;
            float x = pos.x / pixelWidth * 2f - 1f, y = pos.y / pixelHeight * 2f - 1f;
            Vector3 near = toWorld.MultiplyPoint(new Vector3(x, y, -1f)), far = toWorld.MultiplyPoint(new Vector3(x, y, 1f));
            return new Ray(near, far - near);
        }
    }
}
