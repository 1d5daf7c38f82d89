using SLua;

[LuaBinder(7)]
public class Lua_Registers
{
}
