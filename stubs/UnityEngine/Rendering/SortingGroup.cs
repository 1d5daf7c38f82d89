// Stand-in for Unity's SortingGroup (UnityEngine.Rendering): sorts the renderers under it together, by a sorting layer and order kept as set.
namespace UnityEngine.Rendering
{
    public sealed class SortingGroup : Behaviour
    {
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get { return Renderer.SortingLayerName(sortingLayerID); } set { sortingLayerID = Renderer.SortingLayerID(value); } }
        public int sortingOrder { get; set; }
    }
}
