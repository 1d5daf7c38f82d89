// Stand-in for Unity's AssetBundleManifest (UnityEngine): the bundles of a build and what each depends on, read from the text
// that Unity writes beside the build's manifest bundle ("Name: <bundle>" lines, each followed by its "Dependency_<n>: <bundle>" lines).
using System.Collections.Generic;

namespace UnityEngine
{
    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, List<string>> m_Dependencies = new Dictionary<string, List<string>>();

        internal AssetBundleManifest(string text)
        {
            List<string> current = null;
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.Trim();
                int colon = line.IndexOf(':');
                if (colon < 0) continue;
                string key = line.Substring(0, colon), value = line.Substring(colon + 1).Trim();
                if (key == "Name") m_Dependencies[value] = current = new List<string>();
                else if (key.StartsWith("Dependency_") && current != null && value.Length > 0) current.Add(value);
            }
        }

        public string[] GetAllAssetBundles() { return new List<string>(m_Dependencies.Keys).ToArray(); }

        public string[] GetDirectDependencies(string assetBundleName)
        {
            return m_Dependencies.TryGetValue(assetBundleName, out List<string> deps) ? deps.ToArray() : new string[0];
        }

        // The direct dependencies, then theirs, each once.
        public string[] GetAllDependencies(string assetBundleName)
        {
            List<string> all = new List<string>(GetDirectDependencies(assetBundleName));
            for (int i = 0; i < all.Count; i++)
                foreach (string dep in GetDirectDependencies(all[i]))
                    if (dep != assetBundleName && !all.Contains(dep)) all.Add(dep);
            return all.ToArray();
        }
    }
}
