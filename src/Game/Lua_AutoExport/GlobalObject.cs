using UnityEngine;

// The scene's shared objects, found by their names on Init, or made when the scene has none: the main camera (with the
// CameraController component that the map's camera carries), the UI camera, the main UI and,
// within it, the layer of the head-top infos (Headwear).
public class GlobalObject
{
    const int UILayer = 5;

    static GlobalObject instance;

    public static GlobalObject Instance
    {
        get
        {
            if (instance == null) instance = new GlobalObject();
            return instance;
        }
    }

    public Camera MainCamera { get; private set; }
    public Camera UICamera { get; private set; }
    public CameraController CameraCtrl { get; private set; }
    public GameObject MainUI { get; private set; }
    public Transform Headwears { get; private set; }

    public void Init()
    {
        MainCamera = Camera.main;
        if (MainCamera == null)
        {
            MainCamera = new GameObject("Main Camera").AddComponent<Camera>();
            MainCamera.tag = "MainCamera";
        }
        CameraCtrl = MainCamera.GetComponent<CameraController>();
        GameObject uiCamera = FindOrMake("UICamera", null, false);
        UICamera = uiCamera.GetComponent<Camera>();
        if (UICamera == null) UICamera = uiCamera.AddComponent<Camera>();
        MainUI = FindOrMake("MainUI", null, true);
        Headwears = FindOrMake("Headwears", MainUI.transform, true).transform;
    }

    static GameObject FindOrMake(string name, Transform parent, bool ui)
    {
        GameObject go = GameObject.Find(name);
        if (go != null) return go;
        go = ui ? new GameObject(name, typeof(RectTransform)) : new GameObject(name);
        if (ui) go.layer = UILayer;
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }
}
