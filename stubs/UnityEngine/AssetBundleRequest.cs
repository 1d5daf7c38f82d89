// Stand-in for Unity's AssetBundleRequest (UnityEngine): the loading of an asset from a bundle; the stand-in loads at once, so it is done when made.
namespace UnityEngine
{
    public class AssetBundleRequest : AsyncOperation
    {
        readonly Object m_Asset;

        internal AssetBundleRequest(Object asset)
        {
            m_Asset = asset;
            SetDone();
        }

        public Object asset { get { return m_Asset; } }
    }
}
