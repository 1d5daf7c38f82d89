using System.Collections.Generic;

// One asset's load from a loaded bundle; those who ask while it loads wait in _afterFinishedCallbacks.
public class AssetLoader
{
    public bool isDone;
    public UnityEngine.Object asset;
    public List<LoadAssetCallback> _afterFinishedCallbacks = new List<LoadAssetCallback>();
}
