// Stand-in for Unity's RaycastResult (UnityEngine.EventSystems): what a raycaster hit under a pointer, and how it sorts.
namespace UnityEngine.EventSystems
{
    public struct RaycastResult
    {
        public GameObject gameObject;
        public BaseRaycaster module;
        public float distance;
        public float index;
        public int depth;
        public int sortingLayer;
        public int sortingOrder;
        public Vector3 worldPosition;
        public Vector3 worldNormal;
        public Vector2 screenPosition;

        /// <summary>
        /// Unity checks module and gameObject non-null instead.
        /// </summary>
        public bool isValid { get { return module != null && module.IsActive(); } }
    }
}
