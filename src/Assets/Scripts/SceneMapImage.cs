/*
 * Three Unity components for drawing a map: MapAgent keeps its own copy of the position it last
 * applied to its transform, and two image components show a texture on a four-vertex quad tilted
 * away from the viewer. MapBgImage centres its quad on x and rebuilds it from the given size
 * whenever the texture changes, then passes speed and rotation to shader properties. MapImage
 * builds a fixed 512-wide quad once in Awake, then only swaps textures and moves itself. Both
 * image classes fetch their renderer in Awake, so their other methods need Awake to have run
 * first.
 */
using UnityEngine;

/// <summary>
/// 代理基类
/// </summary>
public class MapAgent : MonoBehaviour
{
    private Vector3 m_mapPosition = Vector3.zero;

    void Start()
    {
    }

    public void SetPosition(Vector3 position)
    {
        transform.position = position;
        // GetPosition returns this stored copy, so moving the transform by other means does not
        // change it.
        m_mapPosition = position;
    }

    public Vector3 GetPosition()
    {
        return m_mapPosition;
    }
}

/// <summary>
/// 地图背景图片
/// </summary>
public class MapBgImage : MonoBehaviour
{
    private MeshRenderer m_renderer;

    void Awake()
    {
        m_renderer = GetComponent<MeshRenderer>();
        // Queue 0 draws this material before the default geometry queue (2000).
        m_renderer.material.renderQueue = 0;
    }

    public void UnActive()
    {
        m_renderer.enabled = false;
        m_renderer.material.mainTexture = null;
    }

    public void SetImage(Texture2D texture, Vector2 size, int speed, int rot)
    {
        // A repeated texture skips the rebuild. UnActive clears the texture, so the next SetImage
        // always rebuilds.
        if (m_renderer.material.mainTexture == texture)
        {
            return;
        }

        Mesh mesh = new Mesh();
        // The far edge is lowered by h·sin50 and pulled back by h·cos50, giving a 50-degree slope
        // whose slanted length equals size.y; for size.y = 10 the top edge sits at z≈7.78 and the
        // bottom edge at y≈-7.66, z≈1.35.
        mesh.vertices = new Vector3[]
        {
            new Vector3(-size.x / 2, 0, size.y / Mathf.Cos(50 * Mathf.Deg2Rad) / 2), new Vector3(size.x / 2, 0, size.y / Mathf.Cos(50 * Mathf.Deg2Rad) / 2),
            new Vector3(-size.x / 2, -size.y * Mathf.Sin(50 * Mathf.Deg2Rad), size.y / Mathf.Cos(50 * Mathf.Deg2Rad) / 2 - size.y * Mathf.Cos(50 * Mathf.Deg2Rad)),
            new Vector3(size.x / 2, -size.y * Mathf.Sin(50 * Mathf.Deg2Rad), size.y / Mathf.Cos(50 * Mathf.Deg2Rad) / 2 - size.y * Mathf.Cos(50 * Mathf.Deg2Rad))
        };

        mesh.uv = new Vector2[] { new Vector2(0, 1), new Vector2(1, 1), new Vector2(0, 0), new Vector2(1, 0) };
        mesh.triangles = new int[] { 0, 1, 3, 0, 3, 2 };

        GetComponent<MeshFilter>().mesh = mesh;
        m_renderer.enabled = true;
        m_renderer.material.mainTexture = texture;
        // For example, speed 10 becomes 2; rot is passed in radians.
        m_renderer.material.SetFloat("_speed", speed / 5f);
        m_renderer.material.SetFloat("_rot", Mathf.Deg2Rad * rot);
    }

    public void SetColor(Color color)
    {
        m_renderer.material.color = color;
    }

    public MeshRenderer Renderer
    {
        get
        {
            return m_renderer;
        }
    }
}

/// <summary>
/// 背景地图图片
/// </summary>
public class MapImage : MonoBehaviour
{
    /// <summary>
    /// 玩家视角角度
    /// </summary>
    private const float rad = 35 * Mathf.Deg2Rad;

    private readonly float sin = Mathf.Sin(rad);

    private readonly float cos = Mathf.Cos(rad);

    // 视角图片render
    private MeshRenderer m_renderer;

    void Awake()
    {
        if (m_renderer == null)
        {
            MeshFilter filter = GetComponent<MeshFilter>();
            // The slope here is 35 degrees with a slanted length of 512: top z≈892.6, bottom
            // y≈-419.4, z≈598.9. The left edge starts at x=0, not centred.
            float fHei1 = 512f / sin;
            float fHei2 = fHei1 - 512f * sin;
            float fHei3 = -512 * cos;
            Mesh mesh = new Mesh();
            mesh.vertices = new Vector3[]
            {
                new Vector3(0, 0, fHei1), new Vector3(512, 0, fHei1),
                new Vector3(0, fHei3, fHei2), new Vector3(512, fHei3, fHei2)
            };

            mesh.uv = new Vector2[] { new Vector2(0, 1), new Vector2(1, 1), new Vector2(0, 0), new Vector2(1, 0) };
            mesh.triangles = new int[] { 0, 1, 3, 0, 3, 2 };
            filter.mesh = mesh;

            m_renderer = GetComponent<MeshRenderer>();
        }
    }

    public void UnActive()
    {
        m_renderer.enabled = false;
        m_renderer.material.mainTexture = null;
    }

    public void SetImage(Vector3 pos, Texture2D texture)
    {
        m_renderer.enabled = true;
        m_renderer.material.mainTexture = texture;
        transform.position = pos;
    }

    public void SetColor(Color color)
    {
        m_renderer.material.color = color;
    }

    public MeshRenderer Renderer
    {
        get
        {
            return m_renderer;
        }
    }
}
