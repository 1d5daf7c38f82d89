using UnityEngine;

// The project names only the class (Lua_Extension_Registers names its binding, with no members).
public class WaterEffectWave : MonoBehaviour
{
}
