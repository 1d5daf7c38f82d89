// Stand-in for Unity's Light (UnityEngine): a light component, as RenderSettings.sun names one; it lights nothing.
namespace UnityEngine
{
    public class Light : Behaviour
    {
    }
}
