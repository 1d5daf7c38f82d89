// Stand-in for Unity's Camera (UnityEngine): a view of the scene, its settings kept as set (nothing is drawn);
// Camera.main is the first enabled one tagged "MainCamera".
namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;
        public float farClipPlane { get; set; } = 1000f;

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
    }
}
