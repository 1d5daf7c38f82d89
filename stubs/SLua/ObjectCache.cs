// Replacement for SLua's ObjectCache (SLua): the ids of the C# objects that Lua holds as userdata.
using System.Collections.Generic;

namespace SLua
{
    public class ObjectCache
    {
        public static ObjectCache instance = new ObjectCache();

        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        int nextId = 1;

        public object get(int id)
        {
            object o;
            return objects.TryGetValue(id, out o) ? o : null;
        }

        // The id of a reference object, or 0 when Lua holds none for it.
        internal int idOf(object o)
        {
            int id;
            return ids.TryGetValue(o, out id) ? id : 0;
        }

        internal int add(object o)
        {
            int id = nextId++;
            objects[id] = o;
            if (!o.GetType().IsValueType) ids[o] = id;
            return id;
        }

        // Puts a changed copy of a struct in place of the one Lua holds under id.
        internal void setBack(int id, object o)
        {
            if (objects.ContainsKey(id) && o.GetType().IsValueType) objects[id] = o;
        }

        internal void remove(int id)
        {
            object o;
            if (objects.TryGetValue(id, out o))
            {
                objects.Remove(id);
                if (!o.GetType().IsValueType) ids.Remove(o);
            }
        }
    }
}
