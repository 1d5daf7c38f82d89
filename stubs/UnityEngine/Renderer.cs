// Stand-in for Unity's Renderer (UnityEngine): the component that draws with a material; nothing is drawn.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material material { get; set; }
        public bool enabled { get; set; } = true;
    }
}
