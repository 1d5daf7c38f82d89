// Stand-in for Unity's Material (UnityEngine): a named rendering material (nothing is rendered).
namespace UnityEngine
{
    public class Material : Object
    {
    }
}
