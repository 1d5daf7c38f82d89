/*
 * Moves a GameObject along paths from MapManager.FindPath, or along straight MapManager.Raycast
 * lines. Update adds to a travelled-distance counter each frame and interpolates the position
 * inside a flat float buffer of path points. The same Update also steps jumps through a small
 * state machine. Callers start motion with Move, MoveEx, Raycast, Jump or JumpToPoint. Each of
 * these first ends any current motion by firing the pending end callback with isBreak true, then
 * refills the buffer and the per-move state. SetAgentPos places the agent and checks the map cell
 * under it, which can end the move or switch into a chain of off-connection jumps.
 */
using UnityEngine;
/// <summary>RecastNav中的A星寻路的导航代理   </summary>
[SLua.CustomLuaClass]
public class RecastNavAgent : MonoBehaviour
{
    /// <summary>
    /// Runs when a move ends. distance is usually the distance travelled since the last frame
    /// report, or 0 after jumps. isBreak is false for an ordinary arrival or a blocked step. It is
    /// true when a new command, StopMove, SetPosition, a 253 cell or the end of a free jump ends
    /// the move.
    /// </summary>
    public delegate void EndMoveCallBack(Vector3 pos, float distance,int gridType, int gridEXType, bool isBreak);
    /// <summary>
    /// Fires during walking after each m_frameLength of travel, and at jump phases. In jump events
    /// the gridType argument carries the jump index or jump id instead of a cell type. moveType
    /// holds a MoveType value as an int.
    /// </summary>
    public delegate void FrameMoveCallBack(Vector3 pos, float distance,int gridType, int gridEXType, int moveType);
    /// <summary>
    /// Receives the agent's own path buffer, the number of floats used (four per point) and the
    /// path length minus the stop distance.
    /// </summary>
    public delegate void MoveDataCallBack(float[] pathPoint, int pathPontLength, float totalLength);
    /// <summary>
    /// Fired when the cached cell type under the agent changes.
    /// </summary>
    public delegate void MapPointTypeChange(int gridType, int gridEXType);
    /// <summary>
    /// These values reach callbacks and GetMoveType as ints, so their numbers must stay stable. The
    /// Jump* members name the phases Update steps through.
    /// </summary>
    private enum MoveType
    {
        Stand = 1,
        Move = 2,
        Raycast = 4,
        Turn = 5,
        Jump = 6,
        JumpStart = 7,
        JumpEnd = 8,
        JumpReadyUp = 9,
        JumpUp = 10,
        JumpReadyDown = 11,
        JumpDown = 12,
        JumpReady = 13,
        JumpHigh = 16,
    }
    /// <summary>
    /// State read by Update each frame; Stand makes Update return at once.
    /// </summary>
    private MoveType m_moveType = MoveType.Stand;
    /// <summary>
    /// Move type from before a jump began; EndJump restores it so walking can resume along a new
    /// path.
    /// </summary>
    private MoveType m_lastType = MoveType.Stand;
    /// <summary>
    /// Position the agent last placed itself at. When transform.position differs from it, something
    /// else moved the agent, and Update replans through ResetFindPath.
    /// </summary>
    private Vector3 m_lastPosition = Vector3.zero;
    /// <summary>
    /// Walking destination. It is kept for replanning after external moves and jumps, and for
    /// EndJump's arrival test within 5 units.
    /// </summary>
    private Vector3 m_target = Vector3.zero;
    /// <summary>
    /// Index of the point that starts the current segment; multiply by 4 to get its offset in
    /// m_pathPoints.
    /// </summary>
    private int m_lastPathPoint = 0;
    /// <summary>
    /// Sum of the segment lengths already passed, so m_movedDistance minus this is the distance
    /// into the current segment.
    /// </summary>
    private float m_lastPtDistance = 0.0f;
    private float m_movedDistance = 0;
    /// <summary>
    /// Unit direction of a Raycast move. It is reused to re-cast after an external move and as the
    /// facing at the cast end.
    /// </summary>
    private Vector3 m_lastRycDirt = Vector3.zero;
    /// <summary>
    /// Stop distance before the path end: walking ends once m_movedDistance reaches m_pathLength
    /// minus this value.
    /// </summary>
    private float m_awaydistance = 0;
    private EndMoveCallBack m_endMoveCallBack = null;
    private FrameMoveCallBack m_frameMoveCallBack = null;
    private FrameMoveCallBack m_jumpCallBack = null;
    /// <summary>
    /// Hops finished in the current chain; it is also passed to frame callbacks in the gridType
    /// slot.
    /// </summary>
    private int m_jumpIndex = 0;
    /// <summary>
    /// Copied from JumpInfo.jumpMutex when an off-connection chain starts. SetAgentPos will not
    /// start a chain whose jumpId equals it, and ends the move instead. It is reset to 0 on every
    /// move end and every new command.
    /// </summary>
    private int m_jumpMutex = 0;
    /// <summary>
    /// Number of hops in an off-connection chain. 0 marks a free jump from Jump or JumpToPoint,
    /// which ends after a single hop.
    /// </summary>
    private int m_jumpCount = 0;
    private JumpInfo m_jumpInfo ;
    /// <summary>
    /// While set, Move, MoveEx, Raycast, Jump and JumpToPoint return false, and StopMove only
    /// requests a deferred stop.
    /// </summary>
    private bool m_isJumping = false;
    private float m_jumpSpeed = 600;
    /// <summary>
    /// Vertical speed of the current hop; the next field is its constant vertical acceleration.
    /// Both are set by JumpAction, Jump or JumpToPoint.
    /// </summary>
    private float m_jumpUpSpeed = 0;
    private float m_jumpUpForce = 0;
    /// <summary>
    /// Time left until the JumpHigh report; it starts at time × center.
    /// </summary>
    private float m_jumpHighTime = 0;
    private float m_jumpUpWait=0;
    private float m_jumpDownWait=0;
    private bool m_isJumpUp = false;
    /// <summary>
    /// Countdown before the next jump phase; Update returns early while it is above 0.001.
    /// </summary>
    private float m_jumpWaitTime = 0;
    private float m_jumpDistance = 0;
    private Vector3 m_jumpTargetPosition = Vector3.zero;
    private Vector3 m_jumpTargetDict = Vector3.zero;
    private float m_jumpTargetDistance = 0;
    private float m_jumpTotalTime = 0;
    /// <summary>
    /// When set, the chain stops at landing instead of resuming the path. It comes from the isEnd
    /// flag when the chain started, or from StopMove during a jump.
    /// </summary>
    private bool m_jumpToStop = false;
    private float m_pathLength = 0.0f;
    /// <summary>
    /// Path buffer holding four floats per point: x, y, z, and the length of the segment to the
    /// next point (0 on the last point). 256 floats hold at most 64 points. m_pathPointSize counts
    /// used floats, not points.
    /// </summary>
    private float[] m_pathPoints = new float[256];
    private int m_pathPointSize = 0;
    /// <summary>
    /// Distance since the last frame callback. Example: speed 300 at 60 frames per second adds 5
    /// per frame, so with the default 100 the callback fires about every 21 frames.
    /// </summary>
    private float m_framemoved = 0;
    private float m_frameLength = 100;
    /// <summary>
    /// Speed used by Move, Raycast and UpdateMovePoint; MoveEx sets m_speed directly for one move
    /// only.
    /// </summary>
    private float m_defSpeed = 300;
    private float m_speed = 300;
    /// <summary>
    /// Per-move copy of isAutoRotation (or MoveEx's flag) that decides whether m_autoRotTransform
    /// turns to face the motion.
    /// </summary>
    private bool m_autoRot = false;
    public  bool isAutoRotation = false;
    private string m_autoRotChildName = string.Empty;
    private Transform m_autoRotTransform;
    private MapPointTypeChange m_mapPointTypeChange = null;
    /// <summary>
    /// Cell type and extra type at the last placed position, from GetMapPointType. New cells are
    /// compared against these to detect changes.
    /// </summary>
    private byte m_gridByte = 0;
    private byte m_gridEXByte = 0;
    /// <summary>
    /// Resolves the transform to rotate: the named child if it is set and found, otherwise this
    /// object. The child name is read only here.
    /// </summary>
    void Start()
    {
        if (m_autoRotChildName != string.Empty)
        {
            m_autoRotTransform = transform.Find(m_autoRotChildName);
        }
        if (m_autoRotTransform == null)
        {
            m_autoRotTransform = transform;
        }
    }
    /// <summary>
    /// Runs in order: the ready-up and ready-down transitions, the shared wait timer, the up and
    /// down phases, flight, and otherwise path walking. Walking replans if the transform was moved
    /// externally, then adds speed × deltaTime to m_movedDistance and interpolates the position.
    /// </summary>
    void Update()
    {
        if (m_moveType == MoveType.Stand)
        {
            return;
        }
        else if(m_moveType == MoveType.JumpReadyUp)
        {
            RunFrameMoveCallBack(transform.position,0,m_jumpIndex, 0, (int)MoveType.JumpReadyUp);
            m_moveType = MoveType.JumpUp;
            m_jumpWaitTime = m_jumpUpWait;
            if (m_autoRot)
            {
                Quaternion r = Quaternion.LookRotation(m_jumpTargetDict);
                m_autoRotTransform.rotation = r;
            }
        }
        else if (m_moveType == MoveType.JumpReadyDown)
        {
            MapManager.GetInstance().GetMapPointType(transform.position, out m_gridByte, out m_gridEXByte);
            RunFrameMoveCallBack(transform.position, 0, m_gridByte, m_gridEXByte, (int)MoveType.JumpReadyDown);
            if(m_jumpCount == 0)
            {
                RunJumpCallBack(transform.position, 0, m_gridByte, m_gridEXByte, (int)MoveType.JumpReadyDown);
            }
            m_moveType = MoveType.JumpDown;
            m_jumpWaitTime = m_jumpDownWait;
        }
        // Shared pause for the up and down waits. It also delays the first flight of Jump and
        // JumpToPoint, which set it to upWait and enter Jump directly.
        if (m_jumpWaitTime > 0.001f)
        {
            m_jumpWaitTime -= Time.deltaTime;
            return;
        }
        // After the up wait, reports the hop target and its distance, then starts flight.
        if(m_moveType == MoveType.JumpUp)
        {
            RunFrameMoveCallBack(m_jumpTargetPosition, m_jumpTargetDistance, m_jumpIndex, 0, (int)MoveType.JumpUp);
            m_moveType = MoveType.Jump;
        }
        else if (m_moveType == MoveType.JumpDown)
        {
            if(m_jumpCount==0)
            {
                m_isJumping = false;
                MapManager.GetInstance().GetMapPointType(transform.position, out m_gridByte, out m_gridEXByte);
                RunEndMoveCallBack(transform.position, 0,m_gridByte, m_gridEXByte, true);
                RunJumpCallBack(transform.position, 0, m_gridByte, m_gridEXByte, (int)MoveType.JumpEnd);
            }
            else if (m_jumpIndex == m_jumpCount)
            {
                if(m_jumpToStop)
                {
                    EndJump(true);
                }
                else
                {
                    EndJump(false);
                }
            }
            else
            {
                RunFrameMoveCallBack(transform.position, 0, m_jumpIndex-1, 0, (int)MoveType.JumpDown);
                m_moveType = MoveType.JumpReadyUp;
            }
            Update();
            
            return;
        }
        // Distance covered this frame, by flight or by walking.
        float toevang = 0;
        //跳跃
        if (m_moveType == MoveType.Jump)
        {
            toevang = Time.deltaTime * m_jumpSpeed;
            m_jumpDistance += toevang;
            m_jumpTotalTime -= Time.deltaTime;
            if (m_jumpTotalTime <= 0)
            {
                transform.position = m_jumpTargetPosition;
                m_jumpDistance = 0;
                m_moveType = MoveType.JumpReadyDown;
                m_jumpIndex++;
                return;
            }
            // Example: with time 1 and hight 100 from JumpAction, the speed starts at 400 and the
            // acceleration is -800. The vertical speed therefore reaches 0 at 0.5 seconds, the
            // middle of the hop.
            transform.position += m_jumpTargetDict * toevang + new Vector3(0,m_jumpUpSpeed * Time.deltaTime - 0.5f * m_jumpUpForce * Time.deltaTime * Time.deltaTime,0);
            m_jumpUpSpeed = m_jumpUpSpeed + m_jumpUpForce * Time.deltaTime;
            m_jumpHighTime -= Time.deltaTime;
            // JumpHigh is reported once per hop, after time × center has elapsed.
            if(m_jumpHighTime <= 0 && m_isJumpUp)
            {
                RunFrameMoveCallBack(transform.position, 0, m_jumpIndex, 0, (int)MoveType.JumpHigh);
                m_isJumpUp = false;
            }
            return;
        }
        // The transform moved without SetAgentPos, so the path is rebuilt from the current
        // position. A result of 0 ends the move. Raycast moves always get 0 here, so they stop
        // after an external move.
        if (IsResetFindPath())
        {
            float fResult = ResetFindPath();
            if (fResult == 0)
            {
                RunEndMoveCallBack(transform.position, m_framemoved,(int)m_gridByte, (int)m_gridEXByte, false);
                return;
            }
        }
        // Segment vector in x and z only; y stays 0. Facing stays level, and interpolation keeps
        // the segment start's height.
        int index = m_lastPathPoint * 4;
        Vector3 dir = Vector3.zero;
        dir.x = m_pathPoints[index + 4] - m_pathPoints[index];
        dir.z = m_pathPoints[index + 6] - m_pathPoints[index + 2];
        // Already at or past the stop distance, so the move ends in place without stepping
        // further.
        if ((m_movedDistance>=m_pathLength- m_awaydistance))
        {
            SetAgentPos(transform.position, dir, true);
            return;
        }
        toevang = Time.deltaTime * m_speed;
        m_movedDistance += toevang;
        // Passes any segment ends reached this frame. Example: segments of 100 and 200, speed 300
        // and deltaTime 0.5 give m_movedDistance 150. Since 150 ≥ 100, the point advances and
        // m_lastPtDistance becomes 100. Since 150 < 300, the loop stops 50 into the second
        // segment.
        while(m_movedDistance>=(m_lastPtDistance + m_pathPoints[index + 3]))
        {
            // A Raycast move is placed at the cast end with isEnd false. The stop-distance check
            // above then normally ends the move on the next frame.
            if(m_moveType == MoveType.Raycast)
            {
                SetAgentPos(m_pathPoints[index + 4], m_pathPoints[index + 5], m_pathPoints[index + 6],m_lastRycDirt,false);
                return;
            }
            // No segment follows, so the agent snaps to the final point and the move ends.
            if(index + 8 >= m_pathPointSize)
            {
                SetAgentPos(m_pathPoints[index + 4], m_pathPoints[index + 5], m_pathPoints[index + 6], dir, true);
                return;
            }
            m_lastPtDistance += m_pathPoints[index + 3];
            m_lastPathPoint++;
            index = index + 4;
            dir.x = m_pathPoints[index + 4] - m_pathPoints[index];
            dir.z = m_pathPoints[index + 6] - m_pathPoints[index + 2];
        }
        // Continuing the example, 50 into a 200-long segment places the agent a quarter of the way
        // along it.
        float realmov = m_movedDistance - m_lastPtDistance;
        Vector3 startpos = new Vector3(m_pathPoints[index], m_pathPoints[index + 1], m_pathPoints[index + 2]);
        Vector3 movpos = startpos + dir * (realmov/m_pathPoints[index + 3]);
        // Reaching m_pathLength minus m_awaydistance mid-segment ends the move here, short of the
        // last point by the stop distance.
        if((m_movedDistance >= m_pathLength-m_awaydistance))
        {
            SetAgentPos(movpos,dir,true);
        }
        else
        {
            SetAgentPos(movpos, dir, false);
            // SetAgentPos may have ended the move or started a jump chain; neither case adds to
            // the frame distance.
            if (m_moveType == MoveType.Stand)
            {
                return;
            }
            if (m_moveType == MoveType.JumpReadyUp)
            {
                return;
            }
            m_framemoved += toevang;
            // Reports the accumulated distance and the current cell, then starts a new interval.
            // The excess over m_frameLength is not carried over.
            if (m_framemoved > m_frameLength)
            {
                RunFrameMoveCallBack(transform.position, m_framemoved, m_gridByte, m_gridEXByte, (int)m_moveType);
                m_framemoved = 0;
            }
        }
        
    }
    /// <summary>
    /// Convenience overload for coordinates read from the path buffer.
    /// </summary>
    void SetAgentPos(float x, float y, float z, Vector3 dir, bool isEnd)
    {
        SetAgentPos(new Vector3(x, y, z), dir, isEnd);
    }
    /// <summary>
    /// Places the agent at pos unless the map cell there decides otherwise, then handles arrival. A
    /// 253 cell with a nonzero extra type that differs from the cache moves the agent and ends the
    /// move with isBreak true. A 254 cell with a nonzero extra type and a known off-connection
    /// starts a jump chain. A 0 cell ends the move without moving. Any other cell moves the agent,
    /// updates the cache and notifies on a change.
    /// </summary>
    void SetAgentPos(Vector3 pos, Vector3 dir, bool isEnd)
    {
        Quaternion r;
        // A zero direction keeps the current facing, since LookRotation cannot build a rotation
        // from a zero vector.
        if (dir.x == 0 && dir.y == 0 && dir.z == 0)
        {
            r = m_autoRotTransform.rotation;
        }
        else
        {
            r = Quaternion.LookRotation(dir);
        }
        byte gridType, gridEXType;
        MapManager.GetInstance().GetMapPointType(pos, out gridType, out gridEXType);
        // Entering such a cell is reported once. While the cache already matches, movement
        // continues through the normal branch below.
        if (gridType == 253 && gridEXType != 0)
        {
            if (gridType != m_gridByte || gridEXType != m_gridEXByte)
            {
                transform.position = pos;
                m_lastPosition = pos;
                m_gridByte = gridType;
                m_gridEXByte = gridEXType;
                RunEndMoveCallBack(transform.position, m_framemoved, gridType, gridEXType, true);
                return;
            }
        }
        else if (gridType == 254 && gridEXType != 0 && MapManager.GetInstance().GetOffConnection(gridEXType, out m_jumpInfo))
        {
            if (m_jumpMutex == m_jumpInfo.jumpId)
            {
                RunEndMoveCallBack(transform.position, m_framemoved, m_gridByte, m_gridEXByte, false);
                return;
            }
            // Starts the chain from pos. m_lastPosition is set to the chain's last position, so
            // arriving there is not taken for an external move. isEnd is kept so the chain stops,
            // rather than resuming the path, when this was the final step.
            transform.position = pos;
            m_isJumping = true;
            m_jumpIndex = 0;
            m_jumpCount = m_jumpInfo.positions.Count;
            m_jumpDistance = 0;
            m_jumpWaitTime = 0;
            m_lastType = m_moveType;
            m_moveType = MoveType.JumpReadyUp;
            m_jumpMutex = m_jumpInfo.jumpMutex;
            m_gridByte = gridType;
            m_gridEXByte = gridEXType;
            JumpPos jp = m_jumpInfo.positions[m_jumpCount - 1];
            Vector3 endPos = new Vector3(jp.x, jp.y, jp.z);
            RunFrameMoveCallBack(endPos, 0, m_jumpInfo.jumpId, 0, (int)MoveType.JumpStart);
            m_jumpToStop = isEnd;
            m_framemoved = 0;
            m_lastPtDistance = 0.0f;
            m_lastPosition = endPos;
            return;
        }
        // Type 0 blocks the step: the agent stays put and the move ends.
        if (gridType == 0)
        {
            RunEndMoveCallBack(transform.position, m_framemoved, gridType, gridEXType, false);
            return;
        }
        transform.position = pos;
        m_lastPosition = pos;
        if (gridType != m_gridByte || gridEXType != m_gridEXByte)
        {
            m_gridByte = gridType;
            m_gridEXByte = gridEXType;
            if (m_mapPointTypeChange != null)
            {
                m_mapPointTypeChange(m_gridByte, m_gridEXByte);
            }
        }
        // On arrival the facing snaps. While moving it turns by Lerp with a factor of 2π ×
        // deltaTime, about 0.1 per frame at 60 frames per second.
        if (isEnd)
        {
            if (m_autoRot)
            {
                m_autoRotTransform.rotation = r;
            }
            RunEndMoveCallBack(pos, m_framemoved, gridType, gridEXType, false);
            
        }
        else
        {
            if (m_autoRot)
            {
                m_autoRotTransform.rotation = Quaternion.Lerp(m_autoRotTransform.rotation, r, (2.0f * Mathf.PI * Time.deltaTime));
            }
        }
    }
    /// <summary>
    /// Supplies the next hop of an off-connection chain, and only has effect in JumpReadyUp.
    /// Horizontal speed is distance ÷ time. With t = time/2, the acceleration is -2·hight/t² and
    /// the start speed 2·hight/t, which brings the vertical speed to 0 at t. Example: time 0.8 and
    /// hight 40 give t 0.4, acceleration -500 and start speed 200. upWait and downWait set the
    /// pauses before flight and after landing.
    /// </summary>
    public void JumpAction(Vector3 pos, float time, float hight, float center, float upWait, float downWait)
    {
        if(m_moveType == MoveType.JumpReadyUp)
        {
            m_jumpTargetPosition = new Vector3(pos.x, pos.y, pos.z);
            m_jumpTargetDistance = Vector3.Distance(m_jumpTargetPosition, transform.position);
            m_jumpTargetDict.x = m_jumpTargetPosition.x - transform.position.x;
            m_jumpTargetDict.z = m_jumpTargetPosition.z - transform.position.z;
            m_jumpTargetDict.Normalize();
            m_jumpTotalTime = time;
            float t = time * 0.5f;
            m_jumpUpForce = -2 * hight / (t * t);
            m_jumpUpSpeed = -m_jumpUpForce * t;
            m_jumpSpeed = m_jumpTargetDistance / time;
            m_jumpHighTime = time * center;
            m_isJumpUp = true;
            m_jumpUpWait = upWait;
            m_jumpDownWait = downWait;
            return;
        }
    }
    /// <summary>
    /// Null-guarded invokers. The frame callback is cleared at every move end; the jump callback is
    /// replaced only by new commands.
    /// </summary>
    void RunFrameMoveCallBack(Vector3 pos, float distance, int gridType, int gridTypeEX, int moveType)
    {
        if (m_frameMoveCallBack != null)
        {
            m_frameMoveCallBack(pos, distance, gridType, gridTypeEX, moveType);
        }
    }
    void RunJumpCallBack(Vector3 pos, float distance, int gridType, int gridTypeEX, int moveType)
    {
        if (m_jumpCallBack != null)
        {
            m_jumpCallBack(pos, distance, gridType, gridTypeEX, moveType);
        }
    }
    /// <summary>
    /// Decides what follows the last hop of a chain. Within 5 units of m_target, the move ends
    /// normally. A 253 cell ends it as a break. A 254 connection starts another chain. A requested
    /// stop stops the move. Otherwise the earlier move type is restored and a new path to m_target
    /// is planned. The type-change callback runs only in the last two cases.
    /// </summary>
    void EndJump(bool isEnd)
    {
        m_lastPosition = transform.position;
        m_isJumping = false;
        if (Vector3.Distance(transform.position, m_target) < 5)
        {
            MapManager.GetInstance().GetMapPointType(transform.position, out m_gridByte, out m_gridEXByte);
            RunFrameMoveCallBack(transform.position, 0, m_gridByte, m_gridEXByte, (int)MoveType.JumpEnd);
            RunEndMoveCallBack(transform.position, 0, m_gridByte, m_gridEXByte, false);
            return;
        }
        MapManager.GetInstance().GetMapPointType(transform.position, out m_gridByte, out m_gridEXByte);
        if (m_gridByte == 253 && m_gridEXByte != 0)
        {
            RunFrameMoveCallBack(transform.position, 0, m_gridByte, m_gridEXByte, (int)MoveType.JumpEnd);
            RunEndMoveCallBack(transform.position, 0, m_gridByte, m_gridEXByte, true);
            return;
        }
        // Same setup as in SetAgentPos, except the agent is already in place and the cell cache
        // was just refreshed.
        if (m_gridByte == 254 && m_gridEXByte != 0 && MapManager.GetInstance().GetOffConnection(m_gridEXByte, out m_jumpInfo))
        {
            RunFrameMoveCallBack(transform.position, 0, m_gridByte, m_gridEXByte, (int)MoveType.JumpEnd);
            m_isJumping = true;
            m_jumpIndex = 0;
            m_jumpCount = m_jumpInfo.positions.Count;
            m_jumpDistance = 0;
            m_jumpWaitTime = 0;
            m_lastType = m_moveType;
            m_moveType = MoveType.JumpReadyUp;
            m_jumpMutex = m_jumpInfo.jumpMutex;
            JumpPos jp = m_jumpInfo.positions[m_jumpCount - 1];
            Vector3 endPos = new Vector3(jp.x, jp.y, jp.z);
            RunFrameMoveCallBack(endPos, 0, m_jumpInfo.jumpId, 0, (int)MoveType.JumpStart);
            m_jumpToStop = isEnd;
            m_framemoved = 0;
            m_lastPtDistance = 0.0f;
            m_lastPosition = endPos;
            return;
        }
        // m_isJumping is false by now, so StopMove ends the move at once with isBreak true.
        if (isEnd)
        {
            RunFrameMoveCallBack(transform.position, 0, m_gridByte, m_gridEXByte, (int)MoveType.JumpEnd);
            StopMove();
        }
        else
        {
            // Resumes the earlier walk, and the frame callback gets ResetFindPath's result as its
            // distance. A result of 0, which a resumed Raycast move always gives, ends the move.
            m_moveType = m_lastType;
            float rst = ResetFindPath();
            RunFrameMoveCallBack(transform.position, rst, m_gridByte, m_gridEXByte, (int)MoveType.JumpEnd);
            if (rst == 0)
            {
               RunEndMoveCallBack(transform.position, 0, m_gridByte, m_gridEXByte, false);
            }
        }
        if(m_mapPointTypeChange!=null)
        {
            m_mapPointTypeChange(m_gridByte,m_gridEXByte);
        }
    }
    void RunEndMoveCallBack(float posx, float posy, float posz, float distance, int gridType, int gridEXTyp, bool isBreak)
    {
        RunEndMoveCallBack(new Vector3(posx, posy, posz), distance, gridType, gridEXTyp, isBreak);
    }
    /// <summary>
    /// Ends the current move and resets per-move state. The end callback is read and cleared before
    /// it runs, so it fires at most once per move. It can start a new move without that move's
    /// callback being wiped afterwards. The jump callback is left in place.
    /// </summary>
    void RunEndMoveCallBack(Vector3 pos, float distance, int gridType, int gridEXType, bool isBreak)
    {
        m_frameMoveCallBack = null;
        m_framemoved = 0;
        m_lastPtDistance = 0;
        m_jumpMutex = 0;
        m_jumpToStop = false;
        m_moveType = MoveType.Stand;
        EndMoveCallBack callback = m_endMoveCallBack;
        m_endMoveCallBack = null;
        if (callback != null)
        {
            callback(pos, distance, gridType, gridEXType, isBreak);
        }
    }
    
    /// <summary>
    /// Unity's Vector3 comparison tolerates tiny float differences, so only a real external move
    /// counts.
    /// </summary>
    bool IsResetFindPath()
    {
        if (m_lastPosition != transform.position)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Replans from the current position and resets the progress counters. For Move it returns a
    /// distance measured along the new path: segments are sampled every 50 units, and each sample
    /// whose cell type matches the previous one adds 50. The count stops at the first sample whose
    /// type changes to 254. Raycast moves and paths under two points return 0, which Update and
    /// EndJump treat as the end of movement.
    /// </summary>
    float ResetFindPath()
    {
        if (m_moveType == MoveType.Move)
        {
            m_pathPointSize = 256;
            m_pathLength = MapManager.GetInstance().FindPath(transform.position, m_target, m_pathPoints, ref m_pathPointSize);
            m_lastPathPoint = 0;
            m_movedDistance = 0;
            m_lastPtDistance = 0;
            if(m_pathPointSize >= 8)
            {
                byte lastType = 255;
                byte typei = 0;
                MapManager mgr = MapManager.GetInstance();
                Vector3 current,target,direction;
                current.x = m_pathPoints[0];
                current.y = m_pathPoints[1];
                current.z = m_pathPoints[2];
                // The length stored with the current point is its segment to the next point, so
                // sampling runs from current toward target.
                float distancen = m_pathPoints[3];
                float direct = 0;
                for(int i=4;i<m_pathPointSize;i+=4)
                {
                    target.x = m_pathPoints[i];
                    target.y = m_pathPoints[i + 1];
                    target.z = m_pathPoints[i + 2];
                    float distance = m_pathPoints[i + 3];
                    direction = (target - current).normalized;
                    // Example: a 120-long first segment is sampled at 0, 50 and 100. The first
                    // sample differs from the initial 255 and adds nothing; the next two add 50
                    // each if their types match, giving 100.
                    for (float fr = 0; fr < distancen; fr += 50)
                    {
                        Vector3 posr = current + direction * fr;
                        typei = mgr.GetMapPointType(posr);
                        if (lastType != typei)
                        {
                            lastType = typei;
                            if (typei == 254)//跳跃点
                            {
                                return direct;
                            }
                        }
                        else
                        {
                            direct += 50;
                        }
                    }
                    current = target;
                    distancen = distance;
                }
                return direct;
            }
        }
        else if (m_moveType == MoveType.Raycast)
        {
            // Re-casts 20000 units along the stored direction from the new position. A failed cast
            // leaves a zero-length path at the current position.
            Vector3 dir = new Vector3(transform.position.x + m_lastRycDirt.x * 20000, transform.position.y + m_lastRycDirt.y * 20000,
                transform.position.z + m_lastRycDirt.z * 20000);
            Vector3 rstpos;
            bool rst = MapManager.GetInstance().Raycast(transform.position, dir, out rstpos);
            if (!rst)
            {
                rstpos = transform.position;
            }
            m_pathPointSize = 8;
            m_pathLength = Vector3.Distance(transform.position, rstpos);
            m_pathPoints[0] = transform.position.x;
            m_pathPoints[1] = transform.position.y;
            m_pathPoints[2] = transform.position.z;
            m_pathPoints[3] = m_pathLength;
            m_pathPoints[4] = rstpos.x;
            m_pathPoints[5] = rstpos.y;
            m_pathPoints[6] = rstpos.z;
            m_pathPoints[7] = 0;
            m_lastPathPoint = 0;
            m_movedDistance = 0;
            m_lastPtDistance = 0;
        }
        return 0;
    }
    /// <summary>
    /// Retargets a running Move without cancelling it: callbacks, m_awaydistance and the frame
    /// distance are kept, while the path and progress restart here. A target that shifts less than
    /// 1 unit in both x and z causes no new FindPath call. Unlike Move, this does not trim the last
    /// segment for the stop distance.
    /// </summary>
    public void UpdateMovePoint(Vector3 target)
    {
        if (m_moveType != MoveType.Move)
        {
            return;
        }
        if (Mathf.Abs(target.x - m_target.x) < 1 && Mathf.Abs(target.z - m_target.z) < 1)
        {
            return;
        }
        m_target = target;
        m_pathPointSize = 256;
        m_pathLength = MapManager.GetInstance().FindPath(transform.position, m_target, m_pathPoints, ref m_pathPointSize);
        m_speed = m_defSpeed;
        m_autoRot = isAutoRotation;
        m_lastPathPoint = 0;
        m_movedDistance = 0;
        m_lastPtDistance = 0;
        m_lastPosition = transform.position;
    }
    /// <summary>
    /// 移动到指定位置，强制取消当前移动
    /// </summary>
    /// <param name="target">目标位置</param>
    /// <param name="awaydistance">距离目标位置还有多远时停下来</param>
    /// <param name="endcallback">移动结束后执行的回调</param>
    /// <param name="framecallback">移动中每一帧执行的回调，如果取消移动，当前帧的回调不会执行</param>
    /// <returns>开始移动是否成功</returns>
    public bool Move(Vector3 target, float awaydistance)
    {
        return Move(target,awaydistance,null,null, null);
    }
    public bool Move(Vector3 target, float awaydistance, EndMoveCallBack endcallback)
    {
        return Move(target, awaydistance, endcallback, null, null);
    }
    public bool Move(Vector3 target, float awaydistance, EndMoveCallBack endcallback,FrameMoveCallBack framecallback)
    {
        return Move(target, awaydistance, endcallback, framecallback, null);
    }
    /// <summary>
    /// Starts a walk to target. It first ends any current move as a break; while jumping it only
    /// returns false. It plans up to 64 points with FindPath. When no path is found it falls back
    /// to a straight two-point path to MapManager.Raycast's hit, and that fallback ignores the stop
    /// distance.
    /// </summary>
    public bool Move(Vector3 target, float awaydistance, EndMoveCallBack endcallback, FrameMoveCallBack framecallback,MoveDataCallBack dataCallBack)
    {
        if (m_isJumping)
        {
            return false;
        }
        RunEndMoveCallBack(transform.position, m_framemoved, m_gridByte, m_gridEXByte, true);
        m_target = target;
        byte gridType, gridEXType;
        // A target on a 254 cell with a known off-connection is replaced by that chain's final
        // jump position.
        MapManager.GetInstance().GetMapPointType(target, out gridType, out gridEXType);
        JumpInfo jumpInfo = null;
        if (gridType == 254 && gridEXType!=0 && MapManager.GetInstance().GetOffConnection(gridEXType, out jumpInfo))
        {
            JumpPos jp = jumpInfo.positions[jumpInfo.positions.Count-1];
            m_target = new Vector3(jp.x, jp.y, jp.z);
        }
        // The size goes in as the capacity (256 floats) and comes back as the number of floats
        // used.
        m_pathPointSize = 256;
        m_pathLength = MapManager.GetInstance().FindPath(transform.position, m_target, m_pathPoints, ref m_pathPointSize);
        if (m_pathPointSize <= 0)
        {
            Vector3 rstpos;
            bool rst = MapManager.GetInstance().Raycast(transform.position, m_target, out rstpos);
            if(!rst)
            {
                Debug.Log("Raycast faild");
                return false;
            }
            awaydistance = 0;
            m_pathPointSize = 8;
            m_pathLength = Vector3.Distance(transform.position, rstpos);
            m_pathPoints[0] = transform.position.x;
            m_pathPoints[1] = transform.position.y;
            m_pathPoints[2] = transform.position.z;
            m_pathPoints[3] = m_pathLength;
            m_pathPoints[4] = rstpos.x;
            m_pathPoints[5] = rstpos.y;
            m_pathPoints[6] = rstpos.z;
            m_pathPoints[7] = 0;
        }
        // If the last segment is shorter than the stop distance, the last point is dropped and the
        // walk ends exactly at the point before it. Example: 12 floats (three points), last
        // segment 30, awaydistance 50. The size becomes 8, that point's segment length becomes 0
        // and awaydistance becomes 0.
        if (m_pathPointSize > 8 && m_pathPoints[m_pathPointSize - 5] < awaydistance)
        {
            awaydistance = 0;
            m_pathPoints[m_pathPointSize - 5] = 0;
            m_pathPointSize -= 4;
        }
        m_awaydistance = awaydistance;
        m_lastPathPoint = 0;
        m_movedDistance = 0;
        m_lastPtDistance = 0;
        m_jumpMutex = 0;
        if (m_moveType != MoveType.Jump)
        {
            m_moveType = MoveType.Move;
        }
        m_speed = m_defSpeed;
        m_autoRot = isAutoRotation;
        m_lastPosition = transform.position;
        m_endMoveCallBack = endcallback;
        m_frameMoveCallBack = framecallback;
        m_jumpCallBack = null;
        // The array passed is the agent's own buffer, which later moves overwrite; only the first
        // pathPontLength floats belong to this path.
        if(dataCallBack != null)
        {
            dataCallBack(m_pathPoints, m_pathPointSize, m_pathLength - awaydistance);
        }
        return true;
    }
    /// <summary>
    /// 使用手动设置的移动类型和速度进行移动
    /// </summary>
    public bool MoveEx(Vector3 target, float awaydistance, int type, float speed, bool antoRot)
    {
        return MoveEx(target, awaydistance, type, speed, antoRot, null, null, null);
    }
    public bool MoveEx(Vector3 target, float awaydistance, int type, float speed,bool antoRot, EndMoveCallBack endcallback)
    {
        return MoveEx(target, awaydistance, type, speed, antoRot, endcallback, null, null);
    }
    public bool MoveEx(Vector3 target, float awaydistance, int type, float speed, bool antoRot, EndMoveCallBack endcallback, FrameMoveCallBack framecallback)
    {
        return MoveEx(target, awaydistance, type, speed, antoRot, endcallback, framecallback,null);
    }
    /// <summary>
    /// Like Move, but the caller chooses the type, speed and rotation flag. Only types 2 (Move) and
    /// 4 (Raycast) are accepted. The Raycast type skips FindPath, so the straight cast to target is
    /// always used, and its direction is stored for later re-casts. There is no retargeting onto a
    /// jump chain end.
    /// </summary>
    public bool MoveEx(Vector3 target, float awaydistance, int type, float speed,bool antoRot, EndMoveCallBack endcallback, FrameMoveCallBack framecallback, MoveDataCallBack dataCallBack)
    {
        if (m_isJumping)
        {
            return false;
        }
        MoveType mt = (MoveType)type;
        if(mt != MoveType.Move && mt!=MoveType.Raycast)
        {
            Debug.LogError("MoveEx的移动类型必须是Move（2）或者Raycast（4）");
            return false;
        }
        RunEndMoveCallBack(transform.position, m_framemoved, m_gridByte, m_gridEXByte, true);
        m_target = target;
        m_pathPointSize = 0;
        if (mt == MoveType.Move)
        {
            m_pathPointSize = 256;
            m_pathLength = MapManager.GetInstance().FindPath(transform.position, m_target, m_pathPoints, ref m_pathPointSize);
        }
        if (m_pathPointSize <= 0)
        {
            Vector3 rstpos;
            bool rst = MapManager.GetInstance().Raycast(transform.position, m_target, out rstpos);
            if (!rst)
            {
                Debug.Log("Raycast faild");
                return false;
            }
            awaydistance = 0;
            m_pathPointSize = 8;
            m_pathLength = Vector3.Distance(transform.position, rstpos);
            m_pathPoints[0] = transform.position.x;
            m_pathPoints[1] = transform.position.y;
            m_pathPoints[2] = transform.position.z;
            m_pathPoints[3] = m_pathLength;
            m_pathPoints[4] = rstpos.x;
            m_pathPoints[5] = rstpos.y;
            m_pathPoints[6] = rstpos.z;
            m_pathPoints[7] = 0;
        }
        if (m_pathPointSize > 8 && m_pathPoints[m_pathPointSize - 5] < awaydistance)
        {
            awaydistance = 0;
            m_pathPoints[m_pathPointSize - 5] = 0;
            m_pathPointSize -= 4;
        }
        if (m_moveType != MoveType.Jump)
        {
            m_moveType = mt;
        }
        if (mt == MoveType.Raycast)
        {
            m_lastRycDirt = (m_target - transform.position).normalized;
        }
        // This speed applies to this move only; the next Move, Raycast or UpdateMovePoint restores
        // m_defSpeed.
        m_speed = speed;
        m_autoRot = antoRot;
        m_awaydistance = awaydistance;
        m_lastPathPoint = 0;
        m_movedDistance = 0;
        m_lastPtDistance = 0;
        m_jumpMutex = 0;
        m_lastPosition = transform.position;
        m_endMoveCallBack = endcallback;
        m_frameMoveCallBack = framecallback;
        m_jumpCallBack = null;
        if (dataCallBack != null)
        {
            dataCallBack(m_pathPoints, m_pathPointSize, m_pathLength - awaydistance);
        }
        return true;
    }
    public bool Raycast(Vector3 direction)
    {
        return Raycast(direction, null,null);
    }
    public bool Raycast(Vector3 direction, EndMoveCallBack endcallback)
    {
        return Raycast(direction, endcallback, null);
    }
    /// <summary>
    /// Starts straight-line movement in a direction until the map cast stops, casting up to 20000
    /// units. While already moving by Raycast, a direction within about 5.7 degrees (dot above
    /// 0.995) is ignored and true is returned, keeping the current move and its callbacks.
    /// </summary>
    public bool Raycast(Vector3 direction, EndMoveCallBack endcallback, FrameMoveCallBack framecallback)
    {
        if (m_isJumping)
        {
            return false;
        }
        direction.Normalize();
        if(m_moveType == MoveType.Raycast)
        {
            float chadang = Vector3.Dot(direction, m_lastRycDirt);
            if (chadang > 0.995)  //小于5°不检测雷达
            {
                return true;
            }
        }
        RunEndMoveCallBack(transform.position, m_framemoved, m_gridByte, m_gridEXByte,true);
        m_lastRycDirt = direction;
        Vector3 a = new Vector3(transform.position.x + m_lastRycDirt.x * 20000, transform.position.y + m_lastRycDirt.y * 20000, 
            transform.position.z + m_lastRycDirt.z * 20000);
        Vector3 b;
        bool rst = MapManager.GetInstance().Raycast(transform.position, a, out b);
        // A failed cast returns false after the previous move has already been ended.
        if(!rst)
        {
            return false;
        }
        m_awaydistance = 0;
        m_pathPointSize = 8;
        m_pathLength = Vector3.Distance(transform.position, b);
        m_pathPoints[0] = transform.position.x;
        m_pathPoints[1] = transform.position.y;
        m_pathPoints[2] = transform.position.z;
        m_pathPoints[3] = m_pathLength;
        m_pathPoints[4] = b.x;
        m_pathPoints[5] = b.y;
        m_pathPoints[6] = b.z;
        m_pathPoints[7] = 0;
        m_lastPathPoint = 0;
        m_movedDistance = 0;
        m_lastPtDistance = 0;
        m_jumpMutex = 0;
        m_moveType = MoveType.Raycast;
        m_speed = m_defSpeed;
        m_autoRot = isAutoRotation;
        m_lastPosition = transform.position;
        m_endMoveCallBack = endcallback;
        m_frameMoveCallBack = framecallback;
        m_jumpCallBack = null;
        return true;
    }
	/// <summary>
    /// 跳跃,摇杆方向跳跃
    /// </summary>
    /// <param name="distance">跳跃距离</param>
    /// <param name="time">跳跃时间多少</param>
    /// <param name="jumpcallback">跳跃过程中执行的回调</param>
    /// <returns>是否成功跳跃</returns>
    public bool Jump(float distance, float time, float hight, float center, float upWait,float downWait, FrameMoveCallBack jumpcallback)
    {
        // Free jump of distance units along the rotating transform's forward direction. If
        // FindPath returns no point, or ends 10 or more units from the jump target, the target is
        // cut back to MapManager.Raycast's hit and the distance shortened to match. The buffer is
        // then emptied. Flight starts after upWait, and the single hop ends through JumpReadyDown
        // and JumpDown with jump-callback reports.
        if (m_isJumping)
        {
            return false;
        }
        RunEndMoveCallBack(transform.position, m_framemoved, m_gridByte, m_gridEXByte, true);
        m_jumpTargetDistance = distance;
        m_jumpTargetDict = (m_autoRotTransform.rotation * new Vector3(0, 0, 1)).normalized;

        m_jumpTargetPosition = m_jumpTargetDict * distance + transform.position;
        m_pathPointSize = 256;
        m_pathLength = MapManager.GetInstance().FindPath(transform.position, m_jumpTargetPosition, m_pathPoints, ref m_pathPointSize);
        if(m_pathPointSize <= 3 || Vector3.Distance(m_jumpTargetPosition,new Vector3(m_pathPoints[m_pathPointSize-4], m_pathPoints[m_pathPointSize - 3], m_pathPoints[m_pathPointSize - 2]))>=10)
        {
            Vector3 rstpos;
            bool rst = MapManager.GetInstance().Raycast(transform.position, m_jumpTargetPosition, out rstpos);
            if (!rst)
            {
                Debug.Log("Raycast faild");
                return false;
            }
            m_jumpTargetPosition = rstpos;
            m_jumpTargetDistance = Vector3.Distance(rstpos, transform.position);
        }
        m_pathPointSize = 0;
        m_jumpTotalTime = time;
        m_jumpSpeed = m_jumpTargetDistance / time;

        m_jumpWaitTime = upWait;
        m_jumpDownWait = downWait;
        float t = time * 0.5f;
        m_jumpUpForce = -2 * hight / (t * t);
        // Same vertical setup as JumpAction: the vertical speed reaches 0 at half the time, where
        // the height equals hight.
        m_jumpUpSpeed = -m_jumpUpForce * t;
        m_jumpHighTime = time * center;
        m_isJumpUp = true;

        m_jumpIndex = 0;
        m_jumpCount = 0;
        m_jumpDistance = 0;
        m_lastType = m_moveType;
        m_moveType = MoveType.Jump;
        m_jumpMutex = 0;
        m_jumpCallBack = jumpcallback;
        m_isJumping = true;
        m_jumpToStop = false;
        m_lastPosition = m_jumpTargetPosition;
        RunJumpCallBack(m_jumpTargetPosition, m_jumpTargetDistance,m_gridByte,m_gridEXByte, (int)MoveType.JumpStart);
        return true;
    }
    /// <summary>
    /// 跳跃,瞬移位置
    /// </summary>
    /// <param name="targetPos">目标位置</param>
    /// <param name="time">跳跃时间多少</param>
    /// <param name="jumpcallback">跳跃过程中执行的回调</param>
    /// <returns>是否成功跳跃</returns>
    public bool JumpToPoint(Vector3 targetPos, float time, float hight, float center, float upWait,float downWait, FrameMoveCallBack jumpcallback)
    {
        // Like Jump, but aims at targetPos along its horizontal direction, and turns the rotating
        // transform toward it when isAutoRotation is on. The same FindPath and Raycast check may
        // shorten the hop.
        if (m_isJumping)
        {
            return false;
        }
        RunEndMoveCallBack(transform.position, m_framemoved, m_gridByte, m_gridEXByte, true);
        m_jumpTargetPosition = targetPos;
        m_jumpTargetDistance = Vector3.Distance(transform.position, targetPos);
        m_jumpTargetDict.x = targetPos.x - transform.position.x;
        m_jumpTargetDict.z = targetPos.z - transform.position.z;
        m_jumpTargetDict.Normalize();
        m_pathPointSize = 256;
        m_pathLength = MapManager.GetInstance().FindPath(transform.position, m_jumpTargetPosition, m_pathPoints, ref m_pathPointSize);
        if (m_pathPointSize <= 3 || Vector3.Distance(m_jumpTargetPosition, new Vector3(m_pathPoints[m_pathPointSize - 4], m_pathPoints[m_pathPointSize - 3], m_pathPoints[m_pathPointSize - 2])) >= 10)
        {
            Vector3 rstpos;
            bool rst = MapManager.GetInstance().Raycast(transform.position, m_jumpTargetPosition, out rstpos);
            if (!rst)
            {
                Debug.Log("Raycast faild");
                return false;
            }
            m_jumpTargetPosition = rstpos;
            m_jumpTargetDistance = Vector3.Distance(rstpos, transform.position);
        }
        m_pathPointSize = 0;
        m_jumpTotalTime = time;
        m_jumpSpeed = m_jumpTargetDistance / time;

        m_jumpWaitTime = upWait;
        m_jumpDownWait = downWait;
        float t = time * 0.5f;
        m_jumpUpForce = -2 * hight / (t * t);
        m_jumpUpSpeed = -m_jumpUpForce * t;
        m_jumpHighTime = time * center;
        m_isJumpUp = true;

        m_jumpIndex = 0;
        m_jumpCount = 0;
        m_jumpDistance = 0;
        m_lastType = m_moveType;
        m_moveType = MoveType.Jump;
        m_jumpMutex = 0;
        m_jumpCallBack = jumpcallback;
        m_isJumping = true;
        m_jumpToStop = false;
        m_lastPosition = m_jumpTargetPosition;
        if(isAutoRotation)
        {
            m_autoRotTransform.rotation = Quaternion.LookRotation(m_jumpTargetDict);
        }
        RunJumpCallBack(m_jumpTargetPosition, m_jumpTargetDistance, m_gridByte, m_gridEXByte, (int)MoveType.JumpStart);
        return true;
    }
    public void StopMove()
    {
        // During a jump the stop is deferred: the flag makes EndJump stop after a chain's last
        // hop. Otherwise the move ends now with isBreak true.
        if (m_isJumping)
        {
            m_jumpToStop = true;
            return;
        }
        RunEndMoveCallBack(transform.position, m_framemoved, m_gridByte, m_gridEXByte, true);
    }
    /// <summary>
    /// Sets both the default and the current speed, so a running move changes pace at once.
    /// </summary>
    public void SetSpeed(float speed)
    {
        m_defSpeed = speed;
        m_speed = speed;
    }
    public void SetFrameLength(float frameLength)
    {
        m_frameLength = frameLength;
    }
    public void SetAutoRotation(bool autoRot)
    {
        SetAutoRotation(autoRot, string.Empty);
    }
    /// <summary>
    /// Takes effect at the next move command, which copies isAutoRotation into the per-move flag.
    /// The child name is resolved only in Start.
    /// </summary>
    public void SetAutoRotation(bool autoRot, string child)
    {
        isAutoRotation = autoRot;
        m_autoRotChildName = child;
    }
    /// <summary>
    /// Teleports the agent and ends any move or jump as a break. An interrupted chain first reports
    /// JumpEnd with its jumpId; a free jump is cleared without a report. The cell cache is
    /// refreshed and the type-change callback notified before the end callback runs.
    /// </summary>
    public void SetPosition(Vector3 pos)
    {
        transform.position = pos;
        byte gridType, gridEXType;
        MapManager.GetInstance().GetMapPointType(pos, out gridType, out gridEXType);
        if(m_isJumping)
        {
            if (m_jumpCount > 0)
            {
                RunFrameMoveCallBack(transform.position, 0, m_jumpInfo.jumpId, 0, (int)MoveType.JumpEnd);
            }
            m_isJumping = false;
        }
        if (gridType != m_gridByte || gridEXType != m_gridEXByte)
        {
            m_gridByte = gridType;
            m_gridEXByte = gridEXType;
            if (m_mapPointTypeChange != null)
            {
                m_mapPointTypeChange(m_gridByte, m_gridEXByte);
            }
        }
        RunEndMoveCallBack(transform.position,m_framemoved, m_gridByte, m_gridEXByte, true);
    }
    /// <summary>
    /// Reports the current cell at once, unless both cached bytes are 0, so a new listener starts
    /// in step.
    /// </summary>
    public void SetMapPointTypeChangeCallBack(MapPointTypeChange callBack)
    {
        m_mapPointTypeChange = callBack;
        if(callBack == null)
        {
            return;
        }
        if (m_gridByte != 0 || m_gridEXByte != 0)
        {
            m_mapPointTypeChange(m_gridByte, m_gridEXByte);
        }
    }
    /// <summary>
    /// Returns a MoveType value, such as 1 for Stand or 2 for Move.
    /// </summary>
    public int GetMoveType()
    {
        return (int)m_moveType;
    }
    /// <summary>
    /// Teleports without ending the move and rebuilds the path from pos. ResetFindPath's result is
    /// discarded here, so a 0 does not end movement.
    /// </summary>
    public void ResetPath(Vector3 pos)
    {
        transform.position = pos;
        ResetFindPath();
    }
}
