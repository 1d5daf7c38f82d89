// Called with the asset (or bundle) loaded; null when it could not be loaded.
public delegate void LoadAssetCallback(UnityEngine.Object asset);
