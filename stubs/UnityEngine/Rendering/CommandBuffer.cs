// Stand-in for Unity's CommandBuffer (UnityEngine.Rendering): a named list of rendering commands that a camera can be given; the stand-in runs none.
namespace UnityEngine.Rendering
{
    public class CommandBuffer
    {
        public string name { get; set; } = "";
    }
}
