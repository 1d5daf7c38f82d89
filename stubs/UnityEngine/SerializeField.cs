// Stand-in for Unity's SerializeField (UnityEngine): has a private field saved with its object, so the value set in the
// editor comes back at load; nothing at run time.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class SerializeField : Attribute { }
}
