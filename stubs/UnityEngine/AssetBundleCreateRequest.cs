// Stand-in for Unity's AssetBundleCreateRequest (UnityEngine): the loading of a bundle file; the stand-in reads the file at once, so it is done when made.
namespace UnityEngine
{
    public class AssetBundleCreateRequest : AsyncOperation
    {
        readonly AssetBundle m_Bundle;

        internal AssetBundleCreateRequest(AssetBundle bundle)
        {
            m_Bundle = bundle;
            SetDone();
        }

        public AssetBundle assetBundle { get { return m_Bundle; } }
    }
}
