using System.Collections.Generic;

// An off-mesh connection of the map (MapManager.GetOffConnection): the jump that the points typed 254 with its extra byte
// start, through its positions (the last one the landing). jumpMutex is the jumpId of the connection that leads back,
// which a jump does not take again where it lands.
public class JumpInfo
{
    public int jumpId;
    public int jumpMutex;
    public List<JumpPos> positions = new List<JumpPos>();
}
