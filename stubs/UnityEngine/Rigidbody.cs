// Stand-in for Unity's Rigidbody (UnityEngine): the body that colliders on its GameObject and below attach to; no physics runs.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
    }
}
