// What a load through ResourceManager returns: its hold on the shared bundle request, given back by DestroyBundleLoader (once).
public class AssetBundleLoader
{
    public BundleRequestLoader loader;
    public bool isRelease;
}
