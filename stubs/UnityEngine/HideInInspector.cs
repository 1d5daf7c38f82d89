// Stand-in for Unity's HideInInspector (UnityEngine): keeps a serialized field out of the inspector; nothing at run time.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class HideInInspector : Attribute { }
}
