// Stand-in for Unity's CachedAssetBundle (UnityEngine): the name and version hash under which an asset bundle is cached.
namespace UnityEngine
{
    public struct CachedAssetBundle
    {
        public CachedAssetBundle(string name, Hash128 hash)
        {
            this.name = name;
            this.hash = hash;
        }

        public string name { get; set; }

        public Hash128 hash { get; set; }
    }
}
