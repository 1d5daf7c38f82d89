// Stand-in for Unity's PhysicMaterial (UnityEngine): a surface material that colliders share or own a copy of.
namespace UnityEngine
{
    public class PhysicMaterial : Object
    {
        public PhysicMaterial() { }
        public PhysicMaterial(string name) { this.name = name; }
    }
}
