// Stand-in for Unity's ExecuteInEditMode (UnityEngine): marks a MonoBehaviour to run in the editor too; there is no editor
// here, so it changes nothing.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }
}
