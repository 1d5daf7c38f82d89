// Stand-in for Unity's Camera (UnityEngine): a view of the scene; Camera.main is the first enabled one tagged "MainCamera".
namespace UnityEngine
{
    public sealed class Camera : Behaviour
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
    }
}
