// Called for each asset of a multi-asset load: its loader, its name, the asset (null if missing) and the share of the load done.
public delegate void LoadMuiltAssetCallback(AssetBundleLoader loader, string assetName, UnityEngine.Object asset, float progress);
