using UnityEngine;

// The project names only the class and its callbacks (LuaDelegation in Product.cs).
public class UIRotateTo : MonoBehaviour
{
    public delegate void CompleteCallBack();
    public delegate void FrameCallBack();
}
