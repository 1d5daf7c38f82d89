// One position of a jump (JumpInfo.positions).
public class JumpPos
{
    public float x;
    public float y;
    public float z;
}
