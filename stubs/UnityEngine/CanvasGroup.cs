// Stand-in for Unity's CanvasGroup (UnityEngine): the alpha of a group of UI elements; nothing is drawn.
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }
}
