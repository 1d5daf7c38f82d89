// Called when a bundle's request has finished, loaded or failed (isError).
public delegate void LoadBundleCallback(BundleRequestLoader loader);
