// Stand-in for Unity's Gradient (UnityEngine): the colours a line or trail renderer keeps along its length; the type only.
namespace UnityEngine
{
    public class Gradient
    {
    }
}
