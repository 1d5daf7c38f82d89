// Replacement for the game's SLua LuaStack: registry references of the Lua functions that the game calls on its events.
namespace SLua
{
    public class LuaStack
    {
        public static int endGameForLua;
        public static int applicationPause;
        public static int applicationFocus;
    }
}
