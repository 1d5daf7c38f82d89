/*
 * Renders UI text whose markup holds emotion codes and custom emotion, underline, link and image
 * tags. It rewrites the raw string into standard text plus <quad> placeholders and records where
 * each placeholder or span lands. Enabling the component or setting text runs GetOutputText, which
 * calls getOutPutEx to expand tags, stores tag infos with character indices, and spawns child
 * objects for emotions and images. OnPopulateMesh builds the mesh from that output, UpdateInline
 * then adds underline quads and link hit boxes, and UpdateSprite moves each child onto its
 * placeholder. Pointer-up and raycast tests read the link boxes from the last mesh build, so links
 * respond only after one.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using SLua;

/// <summary>
/// A text component with support for inline sprites and hyperlinks.
/// </summary>
[CustomLuaClass]
public class InlineSpriteText : Text, IPointerDownHandler, IPointerUpHandler
{
    #region defination

    /// <summary>
    /// Describes one emotion placeholder: which emotion to show, the character index of its quad
    /// tag in the output string, and the child object spawned to display it.
    /// </summary>
    public class EmotionTagInfo
    {
        public int pageIndex;
        public int emotionIndex;
        /// <summary>
        /// Character index of the quad tag in the output string; multiplied by 4 it gives the
        /// placeholder's first vertex in the mesh.
        /// </summary>
        public int startMeshIndex;
        public int length;
        public int emotionStep;
        public GameObject emotionPrefab;
        public Emotion emotionSprite = new Emotion();
        /// <summary>
        /// Stays zero when the emotion lookup returns null; otherwise copied from m_emotionSize and
        /// used as the spawned template's sizeDelta.
        /// </summary>
        public Vector2 spriteSize = Vector2.zero;
    }

    /// <summary>
    /// Describes one inline image loaded from a sprite bundle, with its quad position and spawned
    /// object, laid out like EmotionTagInfo.
    /// </summary>
    public class ImageTagInfo
    {
        public Sprite imageSprite;
        public int startMeshIndex;
        public int length;
        public int imageStep;
        public string name;
        public GameObject imagePrefab;
        /// <summary>
        /// Taken from the sprite's texture rect in pixels, so the spawned Image matches the
        /// sprite's own size.
        /// </summary>
        public Vector2 spriteSize = Vector2.zero;
    }

    /// <summary>
    /// A clickable span: its index and length in output characters, the id handed to the callback,
    /// and its hit rects.
    /// </summary>
    private class HrefTagInfo
    {
        public int index;
        public int length;
        public bool underLine;
        public string clickId;
        /// <summary>
        /// One local-space rect per text line the span covers, rebuilt by UpdateInline on each mesh
        /// build and read by OnPointerUp and Raycast.
        /// </summary>
        public readonly List<Rect> boxes = new List<Rect>();
    }

    /// <summary>
    /// A span that only gets an underline drawn, with no click handling.
    /// </summary>
    private class UnderLineTagInfo
    {
        public int index;
        public int length;
    }

    /// <summary>
    /// Receives the link's click id and the pointer's screen position.
    /// </summary>
    public delegate void HrefCallBack(string clickid, Vector2 pos);

    /// <summary>
    /// Invoked at the end of every OnPopulateMesh, after the sprite objects have been positioned.
    /// </summary>
    public delegate void PopulateMeshCallBack();

    public HrefCallBack m_hrefCallBack;

	public PopulateMeshCallBack m_populateCallBack;
    #endregion

    /// <summary>
    /// Static, so every instance shares it; each parse empties it first and reads it out at the
    /// end, and getOutPutEx reads and refills it in place, so two parses must not interleave.
    /// </summary>
    private static readonly StringBuilder s_textBuilder = new StringBuilder();
    /// <summary>
    /// Scratch buffer that assembles one quad at a time in OnPopulateMesh and AddUnderlineQuad.
    /// </summary>
    private readonly UIVertex[] m_TempVerts = new UIVertex[4];
    private readonly List<HrefTagInfo> m_hrefTags = new List<HrefTagInfo>();
    private readonly List<EmotionTagInfo> m_emotionTags = new List<EmotionTagInfo>();
    private readonly List<ImageTagInfo> m_imageTags = new List<ImageTagInfo>();
    private readonly List<UnderLineTagInfo> m_underLineTags = new List<UnderLineTagInfo>();

    /// <summary>
    /// Inactive templates keyed by emotion id, which is pageIndex * 10000 + emotionIndex in
    /// getOutPutEx and the plain index on page 0 elsewhere, so both forms agree for page 0. Each
    /// tag clones its own instance from these.
    /// </summary>
    private Dictionary<int, GameObject> emotionPrefab = new Dictionary<int, GameObject>();

    /// <summary>
    /// Inactive image templates keyed by module name followed by sprite name.
    /// </summary>
    private Dictionary<string, GameObject> imagePrefab = new Dictionary<string, GameObject>();
    //做表情支持的时候高度必须 >= 字体大小 否则出现上方表情与下方文字距离太近
    private Vector2 m_emotionSize = new Vector2(50, 50);
    //额外的占位符个数
    private int m_emotionAppendSize = 20;
    //额外的占位符宽度倍数
    private float m_emotionAppendWidth = 1.7f;
    //表情偏移 给表情分配占位符后 表情并不是占位符位置 会有偏移量 此处用来修正
    private Vector2 m_emotionOffset = new Vector2(1.0f, 7.0f);
    /// <summary>
    /// Parsed string with placeholders; the mesh and the preferred sizes are computed from it
    /// instead of the raw text.
    /// </summary>
    private string m_outputText;
    /// <summary>
    /// When true, Raycast reports hits only inside link boxes.
    /// </summary>
    private bool m_isReRayCast = false;

    protected override void OnEnable()
    {
        base.OnEnable();
        alignByGeometry = true;
        // Parses on enable so the output and spawned objects exist before the first mesh build.
        m_outputText = GetOutputText();
    }

    /// <summary>
    /// Each assignment re-parses into m_outputText, destroying and respawning every emotion and
    /// image object, even when the value is unchanged; only assigning an empty value to
    /// already-empty text returns early.
    /// </summary>
    public override string text
    {
        get
        {
            return m_Text;
        }
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                if (string.IsNullOrEmpty(m_Text))
                {
                    return;
                }
                m_Text = string.Empty;
                SetVerticesDirty();
            }
            else if (m_Text != value)
            {
                m_Text = value;
                SetVerticesDirty();
                SetLayoutDirty();
            }
            base.OnEnable();
            m_outputText = GetOutputText();
        }
    }

    void Update()
    {

    }

    /// <summary>
    /// Measured on m_outputText, so layout sizes by the placeholders rather than by the raw tag
    /// markup.
    /// </summary>
    public override float preferredWidth
    {
        get
        {
            var settings = GetGenerationSettings(Vector2.zero);
            return cachedTextGeneratorForLayout.GetPreferredWidth(m_outputText, settings) / pixelsPerUnit;
        }
    }

    public override float preferredHeight
    {
        get
        {
            // Width is held to the rect's width and height left free, so the number of wrapped
            // lines decides the result.
            var settings = GetGenerationSettings(new Vector2(rectTransform.rect.size.x, 0.0f));
            return cachedTextGeneratorForLayout.GetPreferredHeight(m_outputText, settings) / pixelsPerUnit;
        }
    }

    /// <summary>
    /// Follows the stock Text mesh build but feeds the generator m_outputText, then draws
    /// underlines and places sprite objects. The text quads are added first, so vertex index
    /// startMeshIndex * 4 still finds a placeholder after underline quads are appended behind them.
    /// </summary>
    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        if (font == null)
            return;

        // We don't care if we the font Texture changes while we are doing our Update.
        // The end result of cachedTextGenerator will be valid for this instance.
        // Otherwise we can get issues like Case 619238.
        m_DisableFontTextureRebuiltCallback = true;

        Vector2 extents = rectTransform.rect.size;

        var settings = GetGenerationSettings(extents);
        cachedTextGenerator.Populate(m_outputText, settings);

        Rect inputRect = rectTransform.rect;

        // get the text alignment anchor point for the text in local space
        Vector2 textAnchorPivot = GetTextAnchorPivot(alignment);
        Vector2 refPoint = Vector2.zero;
        // Right-aligned text anchors to xMax and everything else to xMin; bottom-aligned text
        // anchors to yMin and everything else to yMax.
        refPoint.x = (textAnchorPivot.x == 1 ? inputRect.xMax : inputRect.xMin);
        refPoint.y = (textAnchorPivot.y == 0 ? inputRect.yMin : inputRect.yMax);

        // Determine fraction of pixel to offset text mesh.
        Vector2 roundingOffset = PixelAdjustPoint(refPoint) - refPoint;

        // Apply the offset to the vertices
        IList<UIVertex> verts = cachedTextGenerator.verts;
        float unitsPerPixel = 1 / pixelsPerUnit;
        //Last 4 verts are always a new line...
        int vertCount = verts.Count - 4;

        toFill.Clear();
        // Zeroes the UVs of each emotion placeholder's four vertices in the generator's list
        // before the copy below; the index math treats each output character before the tag as one
        // quad.
        for (int i = 0; i < m_emotionTags.Count; ++i)
        {
            for (int j = m_emotionTags[i].startMeshIndex * 4, max = (m_emotionTags[i].startMeshIndex * 4 + 4); j < max; j++)
            {
                UIVertex Vertex = verts[j];
                Vertex.uv0 = Vector2.zero;
                verts[j] = Vertex;
            }
        }
        if (roundingOffset != Vector2.zero)
        {
            for (int i = 0; i < vertCount; ++i)
            {
                // i & 3 is the vertex's slot in its quad; when slot 3 fills, the four vertices are
                // emitted together.
                int tempVertsIndex = i & 3;
                m_TempVerts[tempVertsIndex] = verts[i];
                // Generator output is in pixels; e.g. with pixelsPerUnit 2 a vertex at x 100 ends
                // at x 50.
                m_TempVerts[tempVertsIndex].position *= unitsPerPixel;
                m_TempVerts[tempVertsIndex].position.x += roundingOffset.x;
                m_TempVerts[tempVertsIndex].position.y += roundingOffset.y;
                if (tempVertsIndex == 3)
                    toFill.AddUIVertexQuad(m_TempVerts);
            }
        }
        else
        {
            for (int i = 0; i < vertCount; ++i)
            {
                int tempVertsIndex = i & 3;
                m_TempVerts[tempVertsIndex] = verts[i];
                m_TempVerts[tempVertsIndex].position *= unitsPerPixel;
                if (tempVertsIndex == 3)
                    toFill.AddUIVertexQuad(m_TempVerts);
            }
        }
        m_DisableFontTextureRebuiltCallback = false;

        // 处理link与under line
        UpdateInline(toFill, settings);

        //处理图片与动态表情
        UpdateSprite(toFill);

        if (m_populateCallBack != null)
            m_populateCallBack();
    }

    protected override void OnDestroy()
    {
        // Spawned emotion and image objects go first, then every sprite bundle loader that
        // getOutPutEx started is released through ResourceManager.
        ClearInlineSprite();
        if (m_loaderList.Count > 0)
        {
            for (int i = 0; i < m_loaderList.Count; i++)
            {
                ResourceManager.GetInstance().DestroyBundleLoader(m_loaderList[i]);
            }
        }
        m_loaderList.Clear();
    }

    /// <summary>
    /// Destroys every spawned emotion and image instance and forgets their tags; the cached
    /// templates in the prefab dictionaries stay.
    /// </summary>
    public void ClearInlineSprite()
    {
        //移除附加上去的表情
        if (m_emotionTags.Count > 0)
        {
            for (int i = 0; i < m_emotionTags.Count; ++i)
            {
                GameObject obj = m_emotionTags[i].emotionPrefab;
                if (null != obj)
                {
                    GameObject.Destroy(obj);
                }
            }
        }
        m_emotionTags.Clear();

        if (m_imageTags.Count > 0)
        {
            for (int i = 0; i < m_imageTags.Count; i++)
            {
                GameObject obj = m_imageTags[i].imagePrefab;
                if (null != obj)
                {
                    GameObject.Destroy(obj);
                }
            }
        }
        m_imageTags.Clear();
    }

    /// <summary>
    /// 处理图片与动态表情
    /// </summary>
    void UpdateSprite(VertexHelper toFill)
    {
        UIVertex tempVertex;
        tempVertex = new UIVertex();
        if (m_emotionTags.Count > 0)
        {
            for (int i = 0; i < m_emotionTags.Count; i++)
            {
                int startIndex = m_emotionTags[i].startMeshIndex * 4;
                GameObject rectObj = m_emotionTags[i].emotionPrefab;
                if (rectObj == null)
                    return;
                RectTransform emotionRectTrans = rectObj.GetComponent<RectTransform>();//matching quads
                if (emotionRectTrans == null)
                {
                    continue;
                }

                // A placeholder whose first vertex lies past the built vertices has no geometry to
                // follow, so it is skipped.
                if (startIndex < toFill.currentVertCount)
                {
                    // These accumulate the four corner positions; dividing by 4 below gives the
                    // quad centre, e.g. x values 10, 30, 30, 10 sum to 80 and give 20.
                    float tempXMin = 0;
                    float tempYMin = 0;
                    for (int posIndex = startIndex; posIndex < startIndex + 4; posIndex++)
                    {
                        toFill.PopulateUIVertex(ref tempVertex, posIndex);
                        tempXMin += tempVertex.position.x;
                        tempYMin += tempVertex.position.y;
                    }

                    // Vertex positions are relative to this rect's pivot, while the child's
                    // default middle anchors sit at the rect centre; adding sizeDelta * (pivot -
                    // 0.5) converts between them when this rect's anchors coincide. E.g. sizeDelta
                    // (200, 100) with pivot (0, 1) gives an offset of (-100, 50).
                    float pivotXOffset = rectTransform.pivot.x - 0.5f;
                    float pivotYOffset = rectTransform.pivot.y - 0.5f;

                    float anchorXTotalOffset = rectTransform.sizeDelta.x * pivotXOffset;//左下为(0,0)pivot坐标到朝向中心偏移量
                    float anchorYTotalOffset = rectTransform.sizeDelta.y * pivotYOffset;

                    emotionRectTrans.anchoredPosition = new Vector2(tempXMin / 4 + anchorXTotalOffset + m_emotionOffset.x,
                                                                    tempYMin / 4 + anchorYTotalOffset + m_emotionOffset.y);
                    toFill.PopulateUIVertex(ref tempVertex, startIndex);
                    Vector3 orgVertexPos = tempVertex.position;

                    // Every corner takes the first corner's position plus (20, 20, 0), so the
                    // placeholder becomes a zero-area quad and only the child object shows.
                    for (int posIndex = startIndex; posIndex < startIndex + 4; posIndex++)
                    {
                        toFill.PopulateUIVertex(ref tempVertex, startIndex);
                        tempVertex.position = orgVertexPos;
                        tempVertex.position = tempVertex.position + new Vector3(20, 20, 0);
                        toFill.SetUIVertex(tempVertex, posIndex);
                    }
                }
            }
        }
        if (m_imageTags.Count > 0)
        {
            for (int i = 0; i < m_imageTags.Count; i++)
            {
                int startIndex = m_imageTags[i].startMeshIndex * 4;
                GameObject rectObj = m_imageTags[i].imagePrefab;
                if (rectObj == null)
                    return;
                RectTransform imageRectTrans = rectObj.GetComponent<RectTransform>();//matching quads
                if (imageRectTrans == null)
                {
                    continue;
                }

                if (startIndex < toFill.currentVertCount)
                {
                    float tempXMin = 0;
                    float tempYMin = 0;
                    for (int posIndex = startIndex; posIndex < startIndex + 4; posIndex++)
                    {
                        toFill.PopulateUIVertex(ref tempVertex, posIndex);
                        tempXMin += tempVertex.position.x;
                        tempYMin += tempVertex.position.y;
                    }

                    float pivotXOffset = rectTransform.pivot.x - 0.5f;
                    float pivotYOffset = rectTransform.pivot.y - 0.5f;

                    float anchorXTotalOffset = rectTransform.sizeDelta.x * pivotXOffset;//左下为(0,0)pivot坐标到朝向中心偏移量
                    float anchorYTotalOffset = rectTransform.sizeDelta.y * pivotYOffset;

                    // Same centring as for emotions, but without m_emotionOffset and with y
                    // lowered by 1.
                    imageRectTrans.anchoredPosition = new Vector2(tempXMin / 4 + anchorXTotalOffset,
                                                                    tempYMin / 4 + anchorYTotalOffset - 1);
                    toFill.PopulateUIVertex(ref tempVertex, startIndex);
                    Vector3 orgVertexPos = tempVertex.position;

                    // Collapsed in the same way as emotion placeholders.
                    for (int posIndex = startIndex; posIndex < startIndex + 4; posIndex++)
                    {
                        toFill.PopulateUIVertex(ref tempVertex, startIndex);
                        tempVertex.position = orgVertexPos;
                        tempVertex.position = tempVertex.position + new Vector3(20, 20, 0);
                        toFill.SetUIVertex(tempVertex, posIndex);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds an inactive emotion template: a RectTransform child of this text, sized to spriteSize
    /// and named pageIndex_emotionIndex. The EmotionImage component is added to each clone later,
    /// not to the template.
    /// </summary>
    private GameObject CreateEmotionPrefab(EmotionTagInfo emotionTagInfo)
    {
        string goName = string.Format("{0}_{1}", emotionTagInfo.pageIndex, emotionTagInfo.emotionIndex);
        GameObject obj = new GameObject(goName);
        obj.layer = gameObject.layer;
        RectTransform rectTransform = obj.AddComponent<RectTransform>();
        if (rectTransform)
        {
            rectTransform.SetParent(this.rectTransform);
            rectTransform.localPosition = Vector3.zero;
            rectTransform.localRotation = Quaternion.identity;
            rectTransform.localScale = Vector3.one;
            rectTransform.sizeDelta = emotionTagInfo.spriteSize;
        }
        // Kept inactive so the template itself never draws; each clone is activated on its own.
        obj.SetActive(false);
        return obj;
    }

    /// <summary>
    /// Builds an inactive image template that already carries an Image with the loaded sprite, so
    /// each clone inherits the visual component, unlike emotion clones.
    /// </summary>
    private GameObject CreateImagePrefab(ImageTagInfo imageTagInfo)
    {
        string goName = imageTagInfo.name;
        GameObject obj = new GameObject(goName);
        obj.layer = gameObject.layer;
        RectTransform rectTransform = obj.AddComponent<RectTransform>();
        Image image = obj.AddComponent<Image>();
        image.sprite = imageTagInfo.imageSprite;
        if (rectTransform)
        {
            rectTransform.SetParent(this.rectTransform);
            rectTransform.localPosition = Vector3.zero;
            rectTransform.localRotation = Quaternion.identity;
            rectTransform.localScale = Vector3.one;
            rectTransform.sizeDelta = imageTagInfo.spriteSize;
        }
        obj.SetActive(false);
        return obj;
    }

    /// <summary>
    /// 处理link与under line
    /// </summary>
    void UpdateInline(VertexHelper toFill, TextGenerationSettings settings)
    {
        // Lays out a single underscore with the same settings; its four vertices supply the colour
        // and UVs reused for every underline quad.
        TextGenerator tt = new TextGenerator();
        tt.Populate("_", settings);
        IList<UIVertex> underlineVerts = tt.verts;

        UIVertex tempVertex;
        tempVertex = new UIVertex();

        for (int i = 0, count = m_hrefTags.Count; i < count; i++)
        {
            var hrefInfo = m_hrefTags[i];
            // getOutPutEx already records no link for an empty id, so this check only repeats that
            // rule.
            if (hrefInfo.clickId == string.Empty)
                continue;
            int startIndex = hrefInfo.index * 4;
            // Exclusive end vertex; e.g. index 5 and length 3 cover vertices 20 through 31.
            int endIndex = (hrefInfo.index + hrefInfo.length) * 4;

            if (startIndex >= toFill.currentVertCount)
                continue;

            // 处理link box
            hrefInfo.boxes.Clear();
            // get second before character position
            {
                // The bounds start as a zero-size box at the span's first vertex and grow vertex
                // by vertex.
                toFill.PopulateUIVertex(ref tempVertex, startIndex);
                Vector3 pos = tempVertex.position;
                var tempBounds = new Bounds(pos, Vector3.zero);
                for (int j = startIndex; j < endIndex; j++)
                {
                    if (j >= toFill.currentVertCount)
                    {
                        break;
                    }

                    toFill.PopulateUIVertex(ref tempVertex, j);
                    pos = tempVertex.position;
                    // A vertex left of the box's minimum x means the span wrapped to a new line:
                    // the finished box is stored, underlined when asked, and a new box starts at
                    // this vertex.
                    if (pos.x < tempBounds.min.x) // line changed
                    {
                        hrefInfo.boxes.Add(new Rect(tempBounds.min, tempBounds.size));

                        //relative position
                        if (hrefInfo.underLine)
                        {
                            var startPos = new Vector3(tempBounds.min.x, tempBounds.min.y, 0);
                            var endPos = startPos + new Vector3(tempBounds.size.x, 0, 0);
                            AddUnderlineQuad(toFill, underlineVerts, startPos, endPos);
                        }

                        tempBounds = new Bounds(pos, Vector3.zero);
                    }
                    else
                    {
                        tempBounds.Encapsulate(pos); // expand bounds
                    }
                }
                // Closes the last line's box, which the loop itself never stores.
                hrefInfo.boxes.Add(new Rect(tempBounds.min, tempBounds.size));
                //relative position
                if (hrefInfo.underLine)
                {
                    var startPos = new Vector3(tempBounds.min.x, tempBounds.min.y, 0);
                    var endPos = startPos + new Vector3(tempBounds.size.x, 0, 0);
                    AddUnderlineQuad(toFill, underlineVerts, startPos, endPos);
                }
            }
        }

        //处理underLineTags
        for (int i = 0, count = m_underLineTags.Count; i < count; i++)
        {
            var underLineInfo = m_underLineTags[i];
            //处理link box
            int startIndex = underLineInfo.index * 4;
            int endIndex = (underLineInfo.index + underLineInfo.length) * 4;

            if (startIndex >= toFill.currentVertCount)
                continue;

            // get second before character position
            {
                toFill.PopulateUIVertex(ref tempVertex, startIndex);
                Vector3 pos = tempVertex.position;
                var tempBounds = new Bounds(pos, Vector3.zero);
                for (int j = startIndex; j < endIndex; j++)
                {
                    if (j >= toFill.currentVertCount)
                    {
                        break;
                    }

                    toFill.PopulateUIVertex(ref tempVertex, j);
                    pos = tempVertex.position;
                    if (pos.x < tempBounds.min.x) // line changed
                    {
                        //relative position
                        var startPos = new Vector3(tempBounds.min.x, tempBounds.min.y, 0);
                        var endPos = startPos + new Vector3(tempBounds.size.x, 0, 0);
                        AddUnderlineQuad(toFill, underlineVerts, startPos, endPos);

                        tempBounds = new Bounds(pos, Vector3.zero);
                    }
                    else
                    {
                        tempBounds.Encapsulate(pos); // expand bounds
                    }
                }
                //relative position
                {
                    var startPos = new Vector3(tempBounds.min.x, tempBounds.min.y, 0);
                    var endPos = startPos + new Vector3(tempBounds.size.x, 0, 0);
                    AddUnderlineQuad(toFill, underlineVerts, startPos, endPos);
                }
            }
        }
    }

    /// <summary>
    /// Draws a bar from startPos to endPos that rises from the box's bottom edge by fontSize * 0.2;
    /// e.g. fontSize 20 gives a bar 4 units tall. Colour and UVs come from the underscore glyph, so
    /// the bar samples the font texture where that glyph sits.
    /// </summary>
    private void AddUnderlineQuad(VertexHelper toFill, IList<UIVertex> underlineVerts, Vector3 startPos, Vector3 endPos)
    {
        Vector3[] quad = new[]
        {
                        startPos,
                        endPos,
                        endPos + new Vector3(0, fontSize * 0.2f, 0),
                        startPos + new Vector3(0, fontSize * 0.2f, 0)
                    };

        for (int i = 0; i < 4; ++i)
        {
            // With i running 0 to 3, i & 3 equals i, so exactly one quad is emitted when i reaches
            // 3.
            int tempVertsIndex = i & 3;
            m_TempVerts[tempVertsIndex] = underlineVerts[i % 4];
            m_TempVerts[tempVertsIndex].position = quad[i];

            if (tempVertsIndex == 3)
                toFill.AddUIVertexQuad(m_TempVerts);
        }

    }

    /// <summary>
    /// Regex variant of GetOutputText that reads every digit after '#', so '#123' becomes emotion
    /// 123 instead of 12 followed by '3'. It clears tags and spawned objects the same way, and runs
    /// getOutPutEx on the accumulated text before recording each placeholder index.
    /// </summary>
    protected string GetOutputTextNew()
    {
        s_textBuilder.Length = 0;
        m_hrefTags.Clear();
        m_underLineTags.Clear();

        //移除附加上去的表情
        if (m_emotionTags.Count > 0)
        {
            for (int i = 0; i < m_emotionTags.Count; ++i)
            {
                GameObject obj = m_emotionTags[i].emotionPrefab;
                if (null != obj)
                {
                    GameObject.Destroy(obj);
                }
            }
        }
        m_emotionTags.Clear();

        if (m_imageTags.Count > 0)
        {
            for (int i = 0; i < m_imageTags.Count; i++)
            {
                GameObject obj = m_imageTags[i].imagePrefab;
                if (null != obj)
                {
                    GameObject.Destroy(obj);
                }
            }
        }
        m_imageTags.Clear();

        // Start of the raw text not yet copied to the builder.
        int prev = 0;
        string str = @"#(\d+)";
        Regex regex = new Regex(str);
        Match match = regex.Match(text);
        // Accepted ids must be below page 0's emotion count.
        var totalCount = EmotionManager.Instance.GetEmotionPageEmotionCount(0);
        while (match.Success)
        {
            Group group = match.Groups[1];
            CaptureCollection collection = group.Captures;
            Capture capture = collection[0];

            int emotionID = int.Parse(capture.Value);
            //判定表情是否存在 保证表情ID在总表情页数内
            if (emotionID < totalCount)
            {
               
                //根据re的性质 # (id)eg:#01 忽略 <color=#…… 中类似#01的类表情字符
                int capturePos = capture.Index;
                // capture.Index points past '#', so this compares the 7 characters ending just
                // before '#' with "<color=", leaving a hex colour value as text.
                if (capturePos - 8 > -1)
                {
                    string tempStr = text.Substring(capturePos - 8, 7);
                    if (tempStr == "<color=")
                    {
                        match = match.NextMatch();
                        continue;
                    }
                }
                // Same check for a colour value in single quotes.
                if (capturePos - 9 > -1)
                {
                    string tempStr = text.Substring(capturePos - 9, 8);
                    if (tempStr == "<color='")
                    {
                        match = match.NextMatch();
                        continue;
                    }
                }
                Emotion emtionSprite = EmotionManager.Instance.GetEmotion(0, emotionID);
                EmotionTagInfo tempinfo = new EmotionTagInfo();
                tempinfo.emotionIndex = emotionID;
                tempinfo.pageIndex = 0;
                tempinfo.emotionSprite = emtionSprite;
                // Copies raw text up to but not including the '#'; prev then moves past the
                // digits.
                s_textBuilder.Append(text, prev, capturePos - prev - 1);
                prev = capturePos + capture.Value.Length;
                //最终换算
                getOutPutEx();
                // Taken after getOutPutEx has expanded the prefix's tags, because expansion
                // changes the builder's length and with it the placeholder's character index.
                tempinfo.startMeshIndex = s_textBuilder.Length;
                if (emtionSprite == null)
                {
                    // A null emotion still reserves a size-20 quad, but its spriteSize stays zero,
                    // so its template has no size.
                    s_textBuilder.Append("<quad size=20 width=1/>");
                }
                else
                {
                    tempinfo.spriteSize = m_emotionSize;
                    s_textBuilder.AppendFormat("<quad size={0} width={1}/>", m_emotionAppendSize, m_emotionAppendWidth);
                }

                // Templates are built once per id and reused across parses; each match clones its
                // own instance.
                if (!emotionPrefab.ContainsKey(emotionID))
                {
                    GameObject effect = CreateEmotionPrefab(tempinfo);
                    emotionPrefab.Add(emotionID, effect);
                }
                tempinfo.emotionPrefab = GameObject.Instantiate(emotionPrefab[emotionID], this.transform) as GameObject;
                tempinfo.emotionPrefab.AddComponent<EmotionImage>().SetEmotionPageIndex(tempinfo.pageIndex, tempinfo.emotionIndex);
                tempinfo.emotionPrefab.GetComponent<EmotionImage>().raycastTarget = false;
                // Instances are named with their 1-based position in m_emotionTags and the id,
                // e.g. the third tag showing emotion 7 is named 3_7.
                int tagCount = m_emotionTags.Count + 1;
                tempinfo.emotionPrefab.name = string.Format("{0}_{1}", tagCount, emotionID);
                tempinfo.emotionPrefab.SetActive(true);
                m_emotionTags.Add(tempinfo);
            }
            match = match.NextMatch();
        }

        // Copies everything after the last match, then expands tags in the complete result.
        s_textBuilder.Append(text, prev,
            text.Length - prev);

        getOutPutEx();
        return s_textBuilder.ToString();
    }
    /// <summary>
    /// Turns the raw text into the output string. Each '#' whose next two characters parse to an id
    /// below page 0's emotion count becomes a quad placeholder with a spawned emotion object, and
    /// getOutPutEx expands the remaining custom tags. E.g. 'hi#05!' with at least six emotions
    /// becomes 'hi', a quad tag, then '!'. Earlier tags and spawned objects are destroyed first, so
    /// each call rebuilds everything.
    /// </summary>
    protected string GetOutputText()
    {
        s_textBuilder.Length = 0;
        m_hrefTags.Clear();
        m_underLineTags.Clear();

        //移除附加上去的表情
        if (m_emotionTags.Count > 0)
        {
            for (int i = 0; i < m_emotionTags.Count; ++i)
            {
                GameObject obj = m_emotionTags[i].emotionPrefab;
                if (null != obj)
                {
                    GameObject.Destroy(obj);
                }
            }
        }
        m_emotionTags.Clear();

        if (m_imageTags.Count > 0)
        {
            for (int i = 0; i < m_imageTags.Count; i++)
            {
                GameObject obj = m_imageTags[i].imagePrefab;
                if (null != obj)
                {
                    GameObject.Destroy(obj);
                }
            }
        }
        m_imageTags.Clear();

        // Start of the raw text not yet copied to the builder.
        int cur = 0;
        // A '#' must come before the last two characters so both digits exist; e.g. in a
        // 6-character text only indices 0 to 3 are tried.
        int check = text.Length - 2;
        var totalCount = EmotionManager.Instance.GetEmotionPageEmotionCount(0);
        //先取一遍# 如果没有 则跳过 这样这个循环里面只处理emotion
        int suspectIndex = text.IndexOf('#', 0);
        if (suspectIndex != -1)
        {
            // IndexOf returns -1 once no '#' remains, which ends the loop.
            while (suspectIndex < check && suspectIndex != -1)
            {
                // The 7 characters before '#' are compared with "<color=" so a colour value is not
                // read as an emotion.
                if (suspectIndex - 7 > -1)
                {
                    string tempStr = text.Substring(suspectIndex - 7, 7);
                    if (tempStr == "<color=")
                    {
                        suspectIndex = text.IndexOf('#', suspectIndex + 1);
                        continue;
                    }
                }
                if (suspectIndex - 8 > -1)
                {
                    string tempStr = text.Substring(suspectIndex - 8, 8);
                    if (tempStr == "<color='")
                    {
                        suspectIndex = text.IndexOf('#', suspectIndex + 1);
                        continue;
                    }
                }
                int result = -1;
                // int.TryParse with default styles accepts a sign and white space, so '#-1' parses
                // to -1 and then fails the range check, staying text, while '# 5' is taken as
                // emotion 5.
                if (int.TryParse(text.Substring(suspectIndex + 1, 2), out result)) //转型成功就是表情，否则就是Html
                {
                    //判定表情是否存在 保证表情ID在总表情页数内
                    if (result > -1 && result < totalCount)
                    {
                        // emotion exists
                        Emotion emtionSprite = EmotionManager.Instance.GetEmotion(0, result);
                        EmotionTagInfo tempinfo = new EmotionTagInfo();
                        tempinfo.emotionIndex = result;
                        tempinfo.pageIndex = 0;
                        tempinfo.emotionSprite = emtionSprite;

                        // Flushes the raw text between the previous emotion and this '#',
                        // expanding its tags before the index is recorded.
                        if (suspectIndex - cur > 0)
                        {
                            s_textBuilder.Append(text, cur, suspectIndex - cur);
                            getOutPutEx();
                        }

                        // Skips '#' and both digits; e.g. '#05' at index 2 moves cur to 5.
                        cur = suspectIndex + 3; //#id
                        tempinfo.startMeshIndex = s_textBuilder.Length;
                        if (emtionSprite == null)
                        {
                            s_textBuilder.Append("<quad size=20 width=1/>");
                        }
                        else
                        {
                            tempinfo.spriteSize = m_emotionSize;
                            s_textBuilder.AppendFormat("<quad size={0} width={1}/>", m_emotionAppendSize, m_emotionAppendWidth);
                        }

                        if(!emotionPrefab.ContainsKey(result))
                            {
                            GameObject effect = CreateEmotionPrefab(tempinfo);
                            emotionPrefab.Add(result,effect);
                        }
                        tempinfo.emotionPrefab = GameObject.Instantiate(emotionPrefab[result], this.transform) as GameObject;
                        tempinfo.emotionPrefab.AddComponent<EmotionImage>().SetEmotionPageIndex(tempinfo.pageIndex, tempinfo.emotionIndex);
                        tempinfo.emotionPrefab.GetComponent<EmotionImage>().raycastTarget = false;
                        int tagCount = m_emotionTags.Count + 1;
                        tempinfo.emotionPrefab.name = string.Format("{0}_{1}", tagCount, result);
                        tempinfo.emotionPrefab.SetActive(true);
                        m_emotionTags.Add(tempinfo);

                        // The next search starts after the digits so they are not scanned again.
                        suspectIndex = text.IndexOf('#', suspectIndex + 3);
                    }
                    else //表情无效 当文本
                    {
                        // Out-of-range ids stay in the pending span and are later copied as plain
                        // text.
                        suspectIndex = text.IndexOf('#', suspectIndex + 1);
                    }
                }
                else
                {
                    suspectIndex = text.IndexOf('#', suspectIndex + 1);
                    continue;
                }
            }
        }
        // Copies the remainder after the last emotion and expands tags in the whole output; a text
        // without any '#' goes only through this step.
        s_textBuilder.Append(text, cur,
            text.Length - cur);

        getOutPutEx();
        return s_textBuilder.ToString();
    }

    /// <summary>
    /// 将Format化的字符串拼接到最终内容中  并检查其内部是否含有 <quad /> 的表情对 如果有 则备注信息 并将(XXXXX)格式转换为恰当的<quad /> 
    /// </summary>
    public void getOutPutEx()
    {
        string sbContent = s_textBuilder.ToString();
        s_textBuilder.Length = 0;

        int cur = 0;
        // Only a '<' with at least nine characters after it is examined; any nearer the end is
        // copied with the tail.
        int check = sbContent.Length - 9;

        int suspectIndex = sbContent.IndexOf('<', 0);
        if (suspectIndex != -1)
        {
            while (suspectIndex < check && suspectIndex != -1)
            {
                bool isHandled = false;
                // Emotion tag: letters at offsets 1 and 3, '=' at offset 5, then a number ending
                // at the next space, followed by '/>'.
                if (sbContent[suspectIndex + 1] == 'a' && sbContent[suspectIndex + 3] == 'i' && sbContent[suspectIndex + 5] == '=')
                {
                    int endIndex = sbContent.IndexOf(' ', suspectIndex + 6);
                    if (sbContent[endIndex + 1] != '/' || sbContent[endIndex + 2] != '>')
                    {
                        suspectIndex = sbContent.IndexOf('<', suspectIndex + 2);
                        continue;
                    }
                    // The number packs page and emotion; e.g. 20015 gives page 2 and emotion 15.
                    int result = int.Parse(sbContent.Substring(suspectIndex + 6, endIndex - suspectIndex - 6));
                    int pageIndex = result / 10000;
                    int emotionIndex = result - pageIndex * 10000;
                    isHandled = true;

					Emotion emtionSprite = EmotionManager.Instance.GetEmotion(pageIndex, emotionIndex);
                    EmotionTagInfo tempinfo = new EmotionTagInfo();
					tempinfo.emotionIndex = emotionIndex;
                    tempinfo.pageIndex = pageIndex;
                    tempinfo.emotionSprite = emtionSprite;

                    s_textBuilder.Append(sbContent, cur, suspectIndex - cur);

                    tempinfo.startMeshIndex = s_textBuilder.Length;
                    if (emtionSprite == null)
                    {
                        s_textBuilder.Append("<quad size=20 width=1/>");
                    }
                    else
                    {
                        tempinfo.spriteSize = m_emotionSize;
                        s_textBuilder.AppendFormat("<quad size={0} width={1}/>", m_emotionAppendSize, m_emotionAppendWidth);
                    }

                    // Keyed by the packed number, so page 0 emotion 15 shares key 15 with the
                    // '#15' form.
                    if (!emotionPrefab.ContainsKey(result))
                    {
                        GameObject effect = CreateEmotionPrefab(tempinfo);
                        emotionPrefab.Add(result, effect);
                    }
                    tempinfo.emotionPrefab = GameObject.Instantiate(emotionPrefab[result], this.transform) as GameObject;
                    tempinfo.emotionPrefab.AddComponent<EmotionImage>().SetEmotionPageIndex(tempinfo.pageIndex, tempinfo.emotionIndex);
                    tempinfo.emotionPrefab.GetComponent<EmotionImage>().raycastTarget = false;


                    int tagCount = m_emotionTags.Count + 1;
                    tempinfo.emotionPrefab.name = string.Format("{0}_{1}", tagCount, result);
                    tempinfo.emotionPrefab.SetActive(true);

                    m_emotionTags.Add(tempinfo);

                    // Skips the space, '/' and '>' after the number.
                    cur = endIndex + 3;

                }
                else if (sbContent[suspectIndex + 1] == 'u' && sbContent[suspectIndex + 3] == 't' && sbContent[suspectIndex + 8] == '"')
                {
                    int endIndex = sbContent.IndexOf('"', suspectIndex + 9); //从<ul="23">里面的"开始算
                    if (sbContent[endIndex + 2] != '/' || sbContent[endIndex + 3] != '>')
                    {
                        suspectIndex = sbContent.IndexOf('<', suspectIndex + 2);
                        continue;
                    }
                    isHandled = true;
                    s_textBuilder.Append(sbContent, cur, suspectIndex - cur);
                    var sub = sbContent.Substring(suspectIndex + 9, endIndex - suspectIndex - 9);
                    UnderLineTagInfo underLineTagInfo = new UnderLineTagInfo();
                    // Index and length are in output characters, matching the quad indices
                    // UpdateInline walks.
                    underLineTagInfo.index = s_textBuilder.Length;
                    underLineTagInfo.length = sub.Length;
                    m_underLineTags.Add(underLineTagInfo);
                    s_textBuilder.Append(sub);
                    cur = endIndex + 4;
                }
                else if (sbContent[suspectIndex + 1] == 'h' && sbContent[suspectIndex + 3] == 'c' && sbContent[suspectIndex + 9] == '"')
                {
                    int hrefTagBodyEndIndex = sbContent.IndexOf('"', suspectIndex + 10); //从<hc="23">里面的"开始算
                    if (sbContent[hrefTagBodyEndIndex + 2] != 't' || sbContent[hrefTagBodyEndIndex + 7] != '"')
                    {
                        suspectIndex = sbContent.IndexOf('<', suspectIndex + 2);
                        continue;
                    }
                    string clickid = sbContent.Substring(suspectIndex + 10, hrefTagBodyEndIndex - suspectIndex - 10);
                    int endIndex = sbContent.IndexOf('"', hrefTagBodyEndIndex + 8); //从<hc="23">里面的"开始算
                    if (sbContent[endIndex + 2] != '/' || sbContent[endIndex + 3] != '>')
                    {
                        suspectIndex = sbContent.IndexOf('<', suspectIndex + 2);
                        continue;
                    }

                    isHandled = true;
                    s_textBuilder.Append(sbContent, cur, suspectIndex - cur);
                    var sub = sbContent.Substring(hrefTagBodyEndIndex + 8, endIndex - hrefTagBodyEndIndex - 8);
                    if (clickid != string.Empty)
                    {
                        HrefTagInfo info = new HrefTagInfo();
                        info.index = s_textBuilder.Length;
                        info.length = sub.Length;
                        info.underLine = false;
                        info.clickId = clickid;
                        m_hrefTags.Add(info);
                    }
                    s_textBuilder.Append(sub);
                    cur = endIndex + 4;
                }
                else if (sbContent[suspectIndex + 1] == 'i' && sbContent[suspectIndex + 3] == 'm' && sbContent[suspectIndex + 6] == 'u' &&
                    sbContent[suspectIndex + 9] == '=')
                {
                    if (sbContent[suspectIndex + 10] != '"')
                    {
                        suspectIndex = sbContent.IndexOf('<', suspectIndex + 2);
                        continue;
                    }
                    int endIndex = sbContent.IndexOf('"', suspectIndex + 11);
                    if (sbContent[endIndex + 2] != 'n' || sbContent[endIndex + 7] != '"')
                    {
                        suspectIndex = sbContent.IndexOf('<', suspectIndex + 2);
                        continue;
                    }
                    int imageTagBodyEndIndex = sbContent.IndexOf('"', endIndex + 8);
                    if (sbContent[imageTagBodyEndIndex + 2] != '/' || sbContent[imageTagBodyEndIndex + 3] != '>')
                    {
                        suspectIndex = sbContent.IndexOf('<', suspectIndex + 2);
                        continue;
                    }
                    isHandled = true;
                    string module = sbContent.Substring(suspectIndex + 11, endIndex - suspectIndex - 11);
                    string name = sbContent.Substring(endIndex + 8, imageTagBodyEndIndex - endIndex - 8);
                    s_textBuilder.Append(sbContent, cur, suspectIndex - cur);

                    string bundleName = string.Format("assets/sprites/{0}.unity3d", module);

                    // The callback appends the placeholder at the builder's length when it runs;
                    // if it runs during this call, the quad lands right after the preceding text,
                    // otherwise it writes into whatever the shared builder then holds.
                    AssetBundleLoader loader = ResourceManager.GetInstance().LoadAsset(bundleName, name,
                        typeof(Sprite), delegate(UnityEngine.Object asset) {
                            // A missing asset adds no placeholder and no tag, so the image is
                            // simply absent from the text.
                            if (asset == null)
                                return;
                            Sprite imageSprite = asset as Sprite;
                            ImageTagInfo tempinfo = new ImageTagInfo();
                            tempinfo.imageSprite = imageSprite;
                            tempinfo.startMeshIndex = s_textBuilder.Length;
                            tempinfo.name = name;
                            if (imageSprite == null)
                            {
                                s_textBuilder.AppendFormat("<quad size={0} width={1}/>", m_emotionAppendSize, m_emotionAppendWidth);
                            }
                            else
                            {
                                tempinfo.spriteSize = new Vector2(imageSprite.textureRect.width, imageSprite.textureRect.height);
                                // Height is rounded down to a multiple of 10, and width is given
                                // in units of that height, so size * width keeps the sprite's
                                // width. E.g. a 64 x 37 sprite gives height 30 and width 2.133;
                                // with fontSize 24 the height drops by half the excess to 27 and
                                // width grows to 2.370, still 64 wide.
                                int imageHeight = (int)(tempinfo.spriteSize.y - tempinfo.spriteSize.y % 10);
                                float w = tempinfo.spriteSize.x / imageHeight;
                                if (imageHeight > fontSize)
                                {
                                    int oriHeight = imageHeight;
                                    imageHeight -= (imageHeight - fontSize) / 2;
                                    w = (float)oriHeight / (float)imageHeight * w;
                                }
                                s_textBuilder.AppendFormat("<quad size={0} width={1}/>", imageHeight, w);
                            }

                            // Keyed by module plus name; the first sprite loaded under a key fixes
                            // that template's size.
                            string key = string.Format("{0}{1}", module, name);
                            if (!imagePrefab.ContainsKey(key))
                            {
                                GameObject image = CreateImagePrefab(tempinfo);
                                imagePrefab.Add(key, image);
                            }
                            tempinfo.imagePrefab = GameObject.Instantiate(imagePrefab[key], this.transform) as GameObject;
                            tempinfo.imagePrefab.SetActive(true);
                            m_imageTags.Add(tempinfo); 
                        }
                    );
                    // Loaders stay in the list until OnDestroy, and every parse that meets an
                    // image tag adds more.
                    m_loaderList.Add(loader);
                    cur = imageTagBodyEndIndex + 4;
                }
                else if (sbContent[suspectIndex + 1] == 'f' && sbContent[suspectIndex + 3] == 'u' && sbContent[suspectIndex + 8] == 'l' &&
                    sbContent[suspectIndex + 12] == '=')
                {
                    bool underLine;
                    if (sbContent[suspectIndex + 13] == 't')
                    {
                        underLine = true;
                    }
                    else if (sbContent[suspectIndex + 13] == 'f')
                    {
                        underLine = false;
                    }
                    else
                    {
                        suspectIndex = sbContent.IndexOf('<', suspectIndex + 2);
                        continue;
                    }
                    if (sbContent[suspectIndex + 15] != 'c' || sbContent[suspectIndex + 21] != '"')
                    {
                        suspectIndex = sbContent.IndexOf('<', suspectIndex + 2);
                        continue;
                    }

                    int hrefTagBodyEndIndex = sbContent.IndexOf('"', suspectIndex + 22); //从<hc="23">里面的"开始算
                    if (sbContent[hrefTagBodyEndIndex + 2] != 't' || sbContent[hrefTagBodyEndIndex + 7] != '"')
                    {
                        suspectIndex = sbContent.IndexOf('<', suspectIndex + 2);
                        continue;
                    }
                    s_textBuilder.Append(sbContent, cur, suspectIndex - cur);
                    string clickid = sbContent.Substring(suspectIndex + 22, hrefTagBodyEndIndex - suspectIndex - 22);
                    int endIndex = sbContent.IndexOf('"', hrefTagBodyEndIndex + 8); //从<hc="23">里面的"开始算
                    // A closing quote too close to the end stops the scan by setting suspectIndex
                    // to the length, which fails the loop test.
                    if(endIndex + 3 > sbContent.Length)
                    {
                        suspectIndex = sbContent.Length;
                        continue;
                    }
                    if (sbContent[endIndex + 2] != '/' || sbContent[endIndex + 3] != '>')
                    {
                        suspectIndex = sbContent.IndexOf('<', suspectIndex + 2);
                        continue;
                    }

                    isHandled = true;

                    string sub = sbContent.Substring(hrefTagBodyEndIndex + 8, endIndex - hrefTagBodyEndIndex - 8);
                    //当前不为无点击功能 放到<a>相关列表中
                    if (clickid != string.Empty)
                    {
                        HrefTagInfo info = new HrefTagInfo();
                        info.index = s_textBuilder.Length;
                        info.length = sub.Length;
                        info.underLine = underLine;
                        info.clickId = clickid;
                        m_hrefTags.Add(info);

                    }
                    else if (underLine)
                    {
                        UnderLineTagInfo underLineTagInfo = new UnderLineTagInfo();
                        underLineTagInfo.index = s_textBuilder.Length;
                        underLineTagInfo.length = sub.Length;

                        m_underLineTags.Add(underLineTagInfo);
                    }

                    s_textBuilder.Append(sub);
                    cur = endIndex + 4;
                }
                // An unrecognised '<' is copied along with the text before it, and scanning
                // resumes just after it.
                if (!isHandled)
                {
                    s_textBuilder.Append(sbContent, cur, suspectIndex - cur + 1);
                    cur = suspectIndex + 1;
                }
                suspectIndex = sbContent.IndexOf('<', cur);
                if (suspectIndex == -1)
                {
                    break;
                }
            } 
            // Copies the text after the last handled or copied '<'.
            if (cur < sbContent.Length)
            {
                s_textBuilder.Append(sbContent, cur, sbContent.Length - cur);
            }
        } 
        // An empty result means nothing was appended, as when the content holds no '<'; the
        // original content is restored.
        if (s_textBuilder.Length == 0)
        {
            s_textBuilder.Append(sbContent, 0, sbContent.Length);
        }
    }

    /// <summary>
    /// Maps the release point into this rect's local space and calls the callback once for every
    /// link box that contains it, so overlapping boxes can produce several calls.
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        if (m_hrefCallBack == null)
        {
            return;
        }
        Vector2 lp;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, eventData.position, eventData.pressEventCamera, out lp);
        for (int i = 0, count = m_hrefTags.Count; i < count; i++)
        {
            var boxes = m_hrefTags[i].boxes; //touch区域
            for (int j = 0, count2 = boxes.Count; j < count2; j++)
            {
                if (boxes[j].Contains(lp)) //在可触碰感应区则触发成功
                {
                    m_hrefCallBack(m_hrefTags[i].clickId, eventData.position);
                }
            }
        }
    }

    /// <summary>
    /// The event system sends pointer-up only to the object that took the press, so this empty
    /// handler lets OnPointerUp fire.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        
    }

    /// <summary>
    /// Without m_isReRayCast this is the stock rect test. With it, a hit also has to fall inside a
    /// link box, so taps elsewhere on the text are not caught; before the first mesh build there
    /// are no boxes, so every test fails.
    /// </summary>
    public override bool Raycast(Vector2 sp, Camera eventCamera)
    {
        bool result = base.Raycast(sp, eventCamera);
        if (m_isReRayCast)
        {
            Vector2 lp;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, sp, eventCamera, out lp);
            // A miss on the rect stays a miss whatever the link boxes hold.
            if (!result)
            {
                return result;
            }

            for (int i = 0, count = m_hrefTags.Count; i < count; i++)
            {
                var boxes = m_hrefTags[i].boxes;
                for (int j = 0, count2 = boxes.Count; j < count2; j++)
                {
                    if (boxes[j].Contains(lp))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        else {
            return result;
        }

    }

    public void SetHrefCallBack(HrefCallBack hrefCallBack)
    {

        m_hrefCallBack = hrefCallBack;
    }

	public void SetOnPopulateMeshCallBack(PopulateMeshCallBack populateMeshCallBack)
	{
		m_populateCallBack = populateMeshCallBack;
	}

    /// <summary>
    /// These values are read only when placeholders are built, so they affect text parsed after
    /// this call; set them before assigning text.
    /// </summary>
    public void SetEmotionSizeStyle(Vector2 emotionSize, int emotionAppendSize, float emotionAppendWidth, Vector2 emotionOffset)
    {
        m_emotionSize = emotionSize;
        m_emotionAppendSize = emotionAppendSize;
        m_emotionAppendWidth = emotionAppendWidth;
        m_emotionOffset = emotionOffset;
    }
    public void SetIsReRayCast(bool check)
    {
        m_isReRayCast = check;
    }

    /// <summary>
    /// Every bundle loader started by image tags, released only in OnDestroy.
    /// </summary>
    private List<AssetBundleLoader> m_loaderList = new List<AssetBundleLoader>();
}
