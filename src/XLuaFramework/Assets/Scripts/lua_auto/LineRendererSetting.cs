using UnityEngine;

// Sets the line of the LineRenderer on its object: the line runs through exactly the points given, in order.
[SLua.CustomLuaClass]
[RequireComponent(typeof(LineRenderer))]
public class LineRendererSetting : MonoBehaviour
{
    public void SetPositions(Vector3[] positions)
    {
        LineRenderer line = GetComponent<LineRenderer>();
        line.positionCount = positions.Length;
        line.SetPositions(positions);
    }
}
