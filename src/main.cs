/*
 * Builds Catmull-Rom spline paths from control points and moves a transform along the sampled
 * points at a speed that can be tweened, with optional smooth facing and a one-shot end callback.
 * Drive takes its path from a CatmullRomInterpolator on the same GameObject, so Reset or
 * StartDrive must run before Update moves anything. The remaining types are UI and rendering
 * helpers: an invisible Graphic that forwards pointer events to delegates, a timed self-destroy, a
 * camera-to-RawImage render texture, per-renderer colour and alpha tweens for hit flashes, and an
 * Image that cycles emotion sprites and reports clicks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using SLua;

public static class CatmullRom
{
    /// <summary>
    /// Pads the list with one extra point at each end so CRSpline has a p0 before the first section
    /// and a p3 after the last. With close, the second-to-last and second points are borrowed,
    /// which wraps smoothly when the last point repeats the first: A,B,C,A becomes C,A,B,C,A,B.
    /// Otherwise the second point is mirrored through the first, so (0,0,0),(1,0,0) gains a leading
    /// (-1,0,0). At least two points are required.
    /// </summary>
    public static Vector3[] buildCRSplinePath(Vector3[] pts, bool close)
    {
        List<Vector3> pathPoints = new List<Vector3>(pts);
        if (close)
        {
            pathPoints.Insert(0, pts[pts.Length - 2]);
            pathPoints.Add(pts[1]);
        }
        else
        {
            pathPoints.Insert(0, pts[0] + (pts[0] - pts[1]));
            pathPoints.Add(pts[pts.Length - 1] + (pts[pts.Length - 1] - pts[pts.Length - 2]));
        }
        return pathPoints.ToArray();
    }

    // Catmull-Rom 插值
    public static Vector3 CRSpline(Vector3[] pts, float t)
    {
        // Each section uses four consecutive points, so n padded points give n-3 sections.
        int numSections = pts.Length - 3;
        // Min keeps t = 1 inside the last section. With 5 padded points there are 2 sections: t =
        // 0.75 gives section 1 and t2 = 0.5, while t = 1 gives section 2, which is clamped to 1
        // with t2 = 1.
        int tSection = Mathf.Min(Mathf.FloorToInt(t * numSections), numSections - 1);
        float t2 = t * numSections - tSection;

        Vector3 p0 = pts[tSection];
        Vector3 p1 = pts[tSection + 1];
        Vector3 p2 = pts[tSection + 2];
        Vector3 p3 = pts[tSection + 3];

        // Uniform Catmull-Rom in polynomial form. It returns p1 at t2 = 0 and p2 at t2 = 1, so the
        // curve passes through every original point.
        return 0.5f * ((-p0 + 3f * p1 - 3f * p2 + p3) * (t2 * t2 * t2) +
                            (2f * p0 - 5f * p1 + 4f * p2 - p3) * (t2 * t2) +
                            (-p0 + p2) * t2 +
                            2 * p1);
    }
}

[CustomLuaClass]
public class CatmullRomInterpolator : MonoBehaviour
{
    public Vector3[] ControlPoints;
    public bool AutoClose;
    /// <summary>
    /// The path holds SegmentCount + 1 samples, counting both ends. A value of zero makes t equal
    /// to 0/0, which is NaN.
    /// </summary>
    public int SegmentCount = 50;
    /// <summary>
    /// OnDestroy destroys the LineRenderer's whole GameObject, not just the component.
    /// </summary>
    public LineRenderer LR;
    public GameObject Prefabs;

    private void Awake()
    {

    }

    private void DrawControlPoints(Vector3[] controlPoints)
    {
    }

    private void DrawSpline(Vector3[] pathPoints)
    {
    }

    public Vector3[] CalcPath()
    {
        // Padding happens on every call, so changes made through SetControlPoints take effect on
        // the next CalcPath.
        Vector3[] splineControlPoints = CatmullRom.buildCRSplinePath(ControlPoints, AutoClose);
        DrawControlPoints(splineControlPoints);

        Vector3[] pathPoints = new Vector3[SegmentCount + 1];
        for (int i = 0; i <= SegmentCount; i++)
        {
            // t is spread evenly over the parameter and not over distance. Each section therefore
            // gets the same number of samples whatever its length, and sample spacing varies along
            // the path.
            float t = (float)i / SegmentCount;
            pathPoints[i] = CatmullRom.CRSpline(splineControlPoints, t);
        }
        DrawSpline(pathPoints);
        return pathPoints;
    }

    public void SetControlPoints(Vector3[] controlPoints)
    {
        ControlPoints = controlPoints;
    }

    public void SetSegmentCount(int segmentCount)
    {
        SegmentCount = segmentCount;
    }

    private void OnDestroy()
    {
        if (LR != null)
        {
            GameObject.Destroy(LR.gameObject);
        }
    }
}

[CustomLuaClass]
public class Drive : MonoBehaviour
{
    public delegate void EndMoveCallBack();

    private CatmullRomInterpolator _catmullRomInterpolator;
    private Vector3[] _path;
    /// <summary>
    /// Index of the path point currently being approached. Once it equals _path.Length, Update does
    /// nothing.
    /// </summary>
    private int _index = 0;
    private EndMoveCallBack _endMoveCallBack;
    private Transform _autoRotTransform;
    private bool _autoRot;

    public float Speed = 100;

    void Awake()
    {
        if (_catmullRomInterpolator == null)
        {
            _catmullRomInterpolator = GetComponent<CatmullRomInterpolator>();
        }
    }

    /// <summary>
    /// Moves Speed units per second in a straight line toward _path[_index].
    /// </summary>
    void Update()
    {
        if (_path != null && _index < _path.Length)
        {
            var currentPosition = transform.position;
            var destPosition = _path[_index];

            var direction = destPosition - currentPosition;
            float distance = direction.magnitude;
            float step = Time.deltaTime * Speed;

            // When this frame's step would reach the target, the index advances and Update runs
            // again with the same deltaTime and the unchanged position. One frame can therefore
            // skip several close points, and the recursion depth is bounded by the number of
            // points left.
            if (step >= distance)
            {
                _index++;
                // 如果已经走完了，则设置为终点
                if (_index < _path.Length)
                {
                    Update();
                }
                else
                {
                    // Snaps exactly onto the last point and then fires the callback once.
                    transform.position = destPosition;
                    RunEndMoveCallBack();
                }
            }
            else
            {
                transform.position = direction.normalized * step + currentPosition;
                if (_autoRot)
                {
                    // In this branch distance is greater than step, so direction is non-zero for
                    // LookRotation. A factor of deltaTime*5 turns the transform gradually instead
                    // of instantly.
                    _autoRotTransform.rotation = Quaternion.Slerp(_autoRotTransform.rotation, Quaternion.LookRotation(direction, Vector3.up), Time.deltaTime * 5);
                }
            }

        }
    }

    void RunEndMoveCallBack()
    {
        // The callback is cleared after it runs, so it fires once per StartDrive even though
        // Update keeps running.
        if (_endMoveCallBack != null)
        {
            _endMoveCallBack();
            _endMoveCallBack = null;
        }
    }

    /// <summary>
    /// Rebuilds the path from the interpolator and restarts at its first sample, which equals the
    /// first control point. The callback and rotation settings are left unchanged.
    /// </summary>
    public void Reset()
    {
        _index = 0;
        _path = _catmullRomInterpolator.CalcPath();
        transform.position = _path[0];
    }

    public void SetSpeed(float speed)
    {
        Speed = speed;
    }

    public void DoSpeed(float destSpeed, float duration)
    {
        // Tweens the public Speed field through a getter and setter lambda, so Update picks up the
        // changing value each frame.
        DOTween.To(() => Speed, set => Speed = set, destSpeed, duration);
    }

    public void StartDrive(string rotChildName, bool autoRot, EndMoveCallBack endMoveCallBack)
    {
        // Reset runs first so that _path exists before Update uses it.
        Reset();
        _endMoveCallBack = endMoveCallBack;
        // An empty name keeps whatever target a previous call set. A name that is not found makes
        // Find return null, and the code falls back to this transform.
        if (!string.IsNullOrEmpty(rotChildName))
        {
            _autoRotTransform = transform.Find(rotChildName);
        }
        if (_autoRotTransform == null)
        {
            _autoRotTransform = transform;
        }
        _autoRot = autoRot;
    }
}


/// <summary>
/// A Graphic with no mesh. It draws nothing but still takes part in raycasts, so it serves as an
/// invisible hit area.
/// </summary>
[CustomLuaClass]
public class ClickGraphic : Graphic, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, IDragHandler
{
    public delegate void PointerCallBack(Vector2 pos);
    private PointerCallBack m_downCallBack;
    private PointerCallBack m_dragCallBack;
    private PointerCallBack m_upCallBack;
    private PointerCallBack m_clickCallBack;

    protected override void OnEnable()
    {
        // Registering with the canvas is what lets a GraphicRaycaster find this graphic.
        GraphicRegistry.RegisterGraphicForCanvas(canvas, this);
    }

    protected override void OnDisable()
    {
        GraphicRegistry.UnregisterGraphicForCanvas(canvas, this);
    }

    /// <summary>
    /// Empty overrides skip material, geometry and layout rebuilds, because nothing is drawn.
    /// </summary>
    protected override void UpdateMaterial() { }
    protected override void UpdateGeometry() { }
    protected override void OnRectTransformDimensionsChange() { }
    protected override void OnTransformParentChanged() { }
    protected override void OnPopulateMesh(VertexHelper vh) { }

    /// <summary>
    /// Each callback receives the pointer's screen position and is skipped when unset.
    /// </summary>
    public virtual void OnPointerDown(PointerEventData eventData)
    {
        if(m_downCallBack!=null)
            m_downCallBack(eventData.position);
    }

    public virtual void OnPointerUp(PointerEventData eventData)
    {
        if (m_upCallBack != null)
            m_upCallBack(eventData.position);
    }

    public virtual void OnDrag(PointerEventData eventData)
    {
        if (m_dragCallBack != null)
            m_dragCallBack(eventData.position);
    }

    public virtual void OnPointerClick(PointerEventData eventData)
    {
        if (m_clickCallBack != null)
            m_clickCallBack(eventData.position);
    }

    public void SetDownCallBack(PointerCallBack callBack)
    {
        m_downCallBack = callBack;
    }

    public void SetUpCallBack(PointerCallBack callBack)
    {
        m_upCallBack = callBack;
    }

    public void SetDragCallBack(PointerCallBack callBack)
    {
        m_dragCallBack = callBack;
    }

    public void SetClickCallBack(PointerCallBack callBack)
    {
        m_clickCallBack = callBack;
    }
}


/// <summary>
/// Destroys its own GameObject m_lifetime seconds after Start.
/// </summary>
public class DeadTime : MonoBehaviour
{
    [SerializeField]
    private float m_lifetime;

    void Start()
    {
        UnityEngine.Object.Destroy(gameObject, m_lifetime);
    }
}

public class DynamicRenderTexture : MonoBehaviour
{
    public Camera IntCamera;
    public RawImage OutImage;
    void Start()
    {
        if (IntCamera == null)
        {
            return;
        }
        if (OutImage == null)
        {
            return;
        }

        // sizeDelta is truncated to whole pixels. It equals the on-screen size only when the
        // anchors do not stretch.
        Vector2 outShowSize = OutImage.GetComponent<RectTransform>().sizeDelta;
        RenderTexture tt = new RenderTexture((int)outShowSize.x, (int)outShowSize.y, 24);
        // DontSave keeps the runtime texture out of scene saving. The texture gets a 24-bit depth
        // buffer.
        tt.hideFlags = UnityEngine.HideFlags.DontSave;
        IntCamera.targetTexture = tt;
        OutImage.texture = tt;
    }
}

/// <summary>
/// Caches the child renderers and their starting colours in Awake. The renderer, colour and tweener
/// arrays share indices.
/// </summary>
[CustomLuaClass]
public class EffectMaterial : MaterialBase
{
    /// <summary>
    /// Hit flash target colour and its duration in seconds.
    /// </summary>
    private Color m_flashColor = new Color(0.4f, 0.4f, 0.4f, 1f);
    private float m_restoreTime = 0.15f;

    private Renderer[] m_renderers;
    private Color[] m_origColors;
    private Tweener[] m_tweeners;
    void Awake()
    {
        m_renderers = this.gameObject.GetComponentsInChildren<Renderer>();
        m_tweeners = new Tweener[m_renderers.Length];
        m_origColors = new Color[m_renderers.Length];

        for (var i = 0; i < m_renderers.Length; i++)
        {
            m_origColors[i] = m_renderers[i].GetColor();
        }
    }


    public override void DoAlpha(float alpha, float time)
    {
        for (var i = 0; i < m_renderers.Length; i++)
        {
            m_tweeners[i] = m_renderers[i].DOFade(alpha, time);
        }
    }

    /// <summary>
    /// Kills any running tween and restores the original colour before tweening to the flash
    /// colour. When the tween completes, the colour snaps back to the original.
    /// </summary>
    public override void PlayHitFlash()
    {
        for (var i = 0; i < m_renderers.Length; i++)
        {
            var renderer = m_renderers[i];
            var tweener = m_tweeners[i];
            var ori = m_origColors[i];
            if (tweener != null)
            {
                tweener.Kill();
            }
            // 局部变量保存值
            renderer.SetColor(ori);
            m_tweeners[i] = renderer.DOColor(m_flashColor, m_restoreTime);
            // The completion handler is attached only if a tweener was actually returned.
            if (m_tweeners[i] != null)
            {
                m_tweeners[i].OnComplete(() =>
                {
                    renderer.SetColor(ori);
                });
            }
        }
    }

    public override void SetAlpha(float value)
    {
        for (var i = 0; i < m_renderers.Length; i++)
        {
            // The running tween is killed so it cannot overwrite the alpha set here.
            if (m_tweeners[i] != null)
            {
                m_tweeners[i].Kill();
            }
            m_renderers[i].SetAlpha(value);
        }
    }

    public override void EnableKeyword(string key)
    {
        for (var i = 0; i < m_renderers.Length; i++)
        {
            // Reading Renderer.material gives each renderer its own material instance, so these
            // changes do not touch the shared material.
            m_renderers[i].material.EnableKeyword(key);
        }
    }

    public override void DisableKeyword(string key)
    {
        for (var i = 0; i < m_renderers.Length; i++)
        {
            m_renderers[i].material.DisableKeyword(key);
        }
    }

    public override void SetInt(string name, int value)
    {
        for (var i = 0; i < m_renderers.Length; i++)
        {
            m_renderers[i].material.SetInt(name, value);
        }
    }

    public override void SetFloat(string name, float value)
    {
        for (var i = 0; i < m_renderers.Length; i++)
        {
            m_renderers[i].material.SetFloat(name, value);
        }
    }

    public override void Clear()
    {
        for (var i = 0; i < m_renderers.Length; i++)
        {
            if (m_tweeners[i] != null)
            {
                m_tweeners[i].Kill();
                // Nulling the tweener stops PlayHitFlash and SetAlpha from killing it again.
                m_tweeners[i] = null;
            }
            m_renderers[i].SetColor(m_origColors[i]);
        }
    }
}

[CustomLuaClass]
public class EmotionImage : Image, IPointerClickHandler
{
    public delegate void PointerCallBack(int page, int emotionId);
    private int m_emotionPage = 0;
    private int m_emotionIndex = 1;
    private Emotion m_emotionInfo;

    private PointerCallBack m_clickCallBack;
    protected override void Start()
    {
        // Starts with page 0 and index 1 unless a setter has changed them.
        m_emotionInfo = EmotionManager.Instance.GetEmotion(m_emotionPage, m_emotionIndex);
        RefreshEmotionImage(0);
    }

    int nowShowSpritIndex = 0;
    float m_stepTime = 0.0F;
    int m_emotionStep;
    /// <summary>
    /// Advances one sprite each time more than 0.125 s has accumulated, which is about 8 frames per
    /// second. RefreshEmotionImage resets the timer only when sprites exist.
    /// </summary>
    private void Update()
    {
        m_stepTime += Time.deltaTime;
        if (m_stepTime > 0.125F)
        {
            nowShowSpritIndex += 1;
            RefreshEmotionImage(nowShowSpritIndex);
        }
    }

    public int EmotionIndex
    {
        get { return m_emotionIndex; }
        // Changing the index refetches the emotion and restarts at the first sprite. The page
        // setter and SetEmotionPageIndex do the same.
        set
        {
            m_emotionIndex = value;
            m_emotionInfo = EmotionManager.Instance.GetEmotion(m_emotionPage, m_emotionIndex);
            RefreshEmotionImage(0);
        }
    }

    public int EmotionPage
    {
        get { return m_emotionPage; }
        set
        {
            m_emotionPage = value;
            m_emotionInfo = EmotionManager.Instance.GetEmotion(m_emotionPage, m_emotionIndex);
            RefreshEmotionImage(0);
        }
    }

    public void SetEmotionPageIndex(int page, int index)
    {
        m_emotionPage = page;
        m_emotionIndex = index;
        m_emotionInfo = EmotionManager.Instance.GetEmotion(m_emotionPage, m_emotionIndex);
        RefreshEmotionImage(0);
    }

    public void RefreshEmotionImage(int showSpriteIndex)
    {
        if (m_emotionInfo.sprites.Length > 0)
        {
            if (showSpriteIndex >= m_emotionInfo.sprites.Length)
            {
                // Wraps the frame number around. With 4 sprites, index 4 shows sprite 0.
                showSpriteIndex = showSpriteIndex % m_emotionInfo.sprites.Length;
            }
            this.sprite = m_emotionInfo.sprites[showSpriteIndex];
            // Storing the wrapped index keeps the counter from growing without limit.
            nowShowSpritIndex = showSpriteIndex;
            m_stepTime = 0.0F;
        }
    }

    public virtual void OnPointerClick(PointerEventData eventData)
    {
        if (m_clickCallBack != null)
            m_clickCallBack(m_emotionPage, m_emotionIndex);
    }

    public void SetClickCallBack(PointerCallBack callBack)
    {
        m_clickCallBack = callBack;
    }

    public Emotion Emotion
    {
        get
        {
            return m_emotionInfo;
        }
        // Replacing the emotion does not redraw it. The next tick shows the new sprites, using the
        // modulo wrap.
        set
        {
            m_emotionInfo = value;
        }
    }


    public int EmotionStep
    {
        get
        {
            return m_emotionStep;
        }
        set
        {
            m_emotionStep = value;
        }
    }
}
