// Stand-in for Unity's PreserveAttribute (UnityEngine.Scripting): marks code the linker must keep; here it only marks.
using System;

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class PreserveAttribute : Attribute
    {
    }
}
