using UnityEngine;

// The project names only the class (its binding registers no members).
public class LineDrawer : MonoBehaviour
{
}
