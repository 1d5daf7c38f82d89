// Stand-in for Unity's Material (UnityEngine): a shader and the name it is known by; the stand-in renders nothing.
using System;

namespace UnityEngine
{
    public class Material : Object
    {
        internal Material() { }

        public Material(Shader shader)
        {
            if (shader == null) throw new ArgumentNullException("shader");
            this.shader = shader;
            name = shader.name;
        }

        public Shader shader { get; set; }
    }
}
