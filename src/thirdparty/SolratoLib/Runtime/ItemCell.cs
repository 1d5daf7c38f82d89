using UnityEngine;

/// <summary>
/// Item cell
/// </summary>
[ExecuteInEditMode]
public class ItemCell : MonoBehaviour
{
}
