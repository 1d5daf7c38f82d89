/*
 * Moves an orthographic camera to follow a target on a flat map, keeps the view inside the map
 * bounds and tells MapManager which block of tiles to show. Each frame, LateUpdate either
 * refreshes the map from the camera's current position while a tween drives the camera
 * (m_isDoMove), or runs CalcPos on the target. CalcPos blends toward the target, applies an
 * optional screen shake, clamps the point, records it and adds a fixed offset. SetCameraSize
 * recomputes the view extents and tile counts, and the DOTween helpers animate size or movement.
 * Start must run first, because it fetches the camera and the background transform.
 */
using DG.Tweening;
using UnityEngine;

[SLua.CustomLuaClass]
public class CameraController : MonoBehaviour
{
    private Camera m_camera;
    //视野大小
    private Vector3 m_cameraSize = Vector3.zero;
    private Transform m_mapBgImageTran;
    //相机偏移
    private Vector3 m_cameraOffset = Vector3.zero;
    //视野展示的块数
    private int m_showCol = 5;
    private int m_showRow = 3;
    //跟随上一次的坐标
    private Vector3 m_lastFollowPos = Vector3.zero;
    private Transform m_followTransform;
    private Transform m_followRootTransform;
    private bool m_isDoMove;
    float m_shakeTimeRunning = 0;
    private ShakeScreen m_shakeScreen;
    private Quaternion m_origRot;

    void Start()
    {
        m_camera = transform.GetComponent<Camera>();
        m_camera.farClipPlane = 10000;
        m_cameraSize.x = m_camera.orthographicSize * Screen.width / Screen.height;
        m_cameraSize.y = m_camera.orthographicSize;
        m_cameraSize.z = m_camera.orthographicSize * 1.7434468f;
        // The column count is derived from the half-width: for example, a half-width of 600 gives
        // ceil(600/512)=2, doubled to 4, which is even, so m_showCol becomes 5.
        int showColX = Mathf.CeilToInt(m_cameraSize.x / 512f) * 2;
        m_showCol = showColX % 2 == 0 ? showColX + 1 : showColX + 2;
        int showRowZ = Mathf.CeilToInt(m_cameraSize.y / 512f) * 2;
        m_showRow = showRowZ % 2 == 0 ? showRowZ + 1 : showRowZ + 2;
        // Rotating (0,0,-3000) by 35° about X gives about (0, 1721, -2457), so the camera sits
        // behind and above the ground point.
        m_cameraOffset = Quaternion.Euler(new Vector3(35f, 0, 0)) * new Vector3(0, 0, -3000);
        GameObject mapGO = GameObject.FindWithTag("Map");
        m_mapBgImageTran = mapGO.transform.Find("Background/bg");
        m_origRot = transform.rotation;
    }

    Vector3 CalcPos(Vector3 followPos)
    {
        transform.rotation = m_origRot;
        float cam_size = 340f + followPos.y * 0.5f;
        // Vector3.Lerp clamps t to 1, so at 60 fps (t≈5) pos lands exactly on followPos.
        Vector3 pos = Vector3.Lerp(m_lastFollowPos, followPos, Time.deltaTime * 300);
        m_shakeTimeRunning += Time.deltaTime;
        if (m_shakeScreen != null)
        {
            if (m_shakeScreen.IsOverTime(m_shakeTimeRunning))
            {
                m_shakeScreen = null;
                m_shakeTimeRunning = 0.0f;
            }
            else
            {

                pos.x += m_shakeScreen.GetXEvaluate(m_shakeTimeRunning);
                pos.y += m_shakeScreen.GetYEvaluate(m_shakeTimeRunning);

                transform.Rotate(new Vector3(0, 0, 1), m_shakeScreen.GetRotEvaluate(m_shakeTimeRunning));
                cam_size += m_shakeScreen.GetSizeEvaluate(m_shakeTimeRunning);
                // The followed object is rescaled only when one exists and no tween is moving the
                // camera.
                SetCameraSize(cam_size, true, m_followTransform != null && !m_isDoMove);
            }
        }
        // Height is folded into depth because pos.y is flattened to 0 next.
        if (pos.y > 0)
            pos.z += pos.y * 1.7434468f;

        pos.y = 0;

        float mapWidth = MapManager.GetInstance().MapWidth;
        // The clamp keeps a half-view margin from each map edge. If the map is narrower than the
        // view, the first branch wins and the view pins to the left edge.
        if (pos.x < m_cameraSize.x)
        {
            pos.x = m_cameraSize.x;
        }
        else if (pos.x > mapWidth - m_cameraSize.x)
        {
            pos.x = mapWidth - m_cameraSize.x;
        }

        float mapHeight = MapManager.GetInstance().MapHeight;
        if (pos.z < m_cameraSize.z)
        {
            pos.z = m_cameraSize.z;
        }
        else if (pos.z > mapHeight - m_cameraSize.z)
        {
            pos.z = mapHeight - m_cameraSize.z;
        }

        // MapManager is told to update only when the ground position actually changed.
        if (m_lastFollowPos.x != pos.x || m_lastFollowPos.z != pos.z)
        {
            MapManager.GetInstance().UpdateMapShowPosition(pos, m_showRow, m_showCol);
        }
        // The stored value is the clamped ground point, before the offset, so later Lerps blend in
        // ground space.
        m_lastFollowPos = pos;
        pos += m_cameraOffset;
        return pos;
    }

    public void SetCameraSize(float size, bool enlargeBg, bool enlargeHero)
    {
        m_camera.orthographicSize = size;
        // This keeps m_cameraSize and the tile counts consistent with the new size, using the same
        // derivation as Start.
        m_cameraSize.x = size * Screen.width / Screen.height;
        m_cameraSize.y = size;
        m_cameraSize.z = size * 1.7434468f;
        int showColX = Mathf.CeilToInt(m_cameraSize.x / 512f) * 2;
        m_showCol = showColX % 2 == 0 ? showColX + 1 : showColX + 2;
        int showRowZ = Mathf.CeilToInt(m_cameraSize.y / 512f) * 2;
        m_showRow = showRowZ % 2 == 0 ? showRowZ + 1 : showRowZ + 2;
        if (enlargeBg)
        {
            // The scale is relative to 340: for example, a size of 510 gives a scale of 1.5.
            m_mapBgImageTran.localScale = new Vector3(size / 340f, size / 340f, size / 340f);
        }
        if (enlargeHero)
        {
            m_followTransform.localScale = new Vector3(size / 340f, size / 340f, size / 340f);
        }
    }

    void LateUpdate()
    {
        if (m_isDoMove)
        {
            //计算跟随位置
            Vector3 nowPos = this.transform.position - m_cameraOffset;
            nowPos.y = 0;
            MapManager.GetInstance().UpdateMapShowPosition(nowPos, m_showRow, m_showCol);
        }

        if (m_followTransform == null || m_isDoMove)
        {
            return;
        }
        //计算跟随位置
        Vector3 followPos = m_followTransform.position + new Vector3(0, 0, 100);
        followPos = m_followRootTransform == null ? followPos : followPos + m_followRootTransform.localPosition;
        transform.position = CalcPos(followPos);
    }

    public void SetShakeScreen(ShakeScreen shakeScreen)
    {
        m_shakeScreen = shakeScreen;
        m_shakeTimeRunning = 0.0f;
    }

    public void SetFollowObject(GameObject gObject)
    {
        m_shakeScreen = null;
        m_followTransform = gObject.transform;
        m_isDoMove = false;
        //计算跟随位置
        Vector3 followPos = m_followTransform.position + new Vector3(0, 0, 100);
        followPos = m_followRootTransform == null ? followPos : followPos + m_followRootTransform.localPosition;
        // Seeding m_lastFollowPos makes the first CalcPos start at the new target instead of
        // sliding from the old one.
        m_lastFollowPos = followPos;
        transform.position = CalcPos(followPos);

        Vector3 nowPos = this.transform.position - m_cameraOffset;
        nowPos.y = 0;
        MapManager.GetInstance().UpdateMapShowPosition(nowPos, m_showRow, m_showCol);
    }

    public void SetFollowObjectEX(GameObject gObject)
    {
        m_followRootTransform = gObject.transform;
    }

    public void SetFixed(bool isFixed, Vector3 fixPos)
    {
        if (isFixed)
        {
            // When detached, the background stays at world position fixPos. Otherwise it is
            // reparented to the camera at local position fixPos.
            m_mapBgImageTran.SetParent(null);
            m_mapBgImageTran.position = fixPos;
        }
        else
        {
            m_mapBgImageTran.SetParent(this.transform);
            m_mapBgImageTran.localPosition = fixPos;
        }

    }

    public Tweener DoCameraSize(float size, float duration)
    {
        // Each tween step goes through SetCameraSize, which rescales the background but never the
        // followed object.
        return DOTween.To(() => m_camera.orthographicSize, (@set) => SetCameraSize(@set, true, false), size, duration);
    }

    public Tweener DoMoveToTransform(GameObject gObject, float duration)
    {
        // In this class, only SetFollowObject clears this flag, so following stays off after the
        // move ends.
        m_isDoMove = true;
        this.m_lastFollowPos = gObject.transform.position;
        Vector3 followPos = CalcPos(m_lastFollowPos);
        return transform.DOMove(followPos, duration);
    }
    public Tweener DoReset(float duration)
    {
        //计算跟随位置
        Vector3 followPos = m_followTransform.position + new Vector3(0, 0, 100);
        followPos = m_followRootTransform == null ? followPos : followPos + m_followRootTransform.localPosition;
        m_isDoMove = true;
        m_lastFollowPos = followPos;
        Vector3 pos = CalcPos(followPos);
        return transform.DOMove(pos, duration);
    }
}
