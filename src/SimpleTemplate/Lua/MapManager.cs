using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using KEngine;
using UnityEngine;

// The map: a grid of point types over the ground (x to the right, z up, the ground at y 0), path finding over its
// walkable points (A*, then straightened), the straight-line walk test, its off-mesh connections (jumps), and the map
// images that the scene's MapImageLoader shows.
//
// Map data: the text file "map/<mapId>.txt" under the data path (ResourceManager.GetFullFilePath: the downloaded copy
// under persistentDataPath first, else the packaged one under streamingAssetsPath). One entry a line, words split by
// spaces; a line starting with '#' is a comment.
//   size <columns> <rows> <cell>   the grid: columns x rows points, each a square <cell> world units wide; the map is
//                                  columns*cell wide (x) and rows*cell high (z)
//   row <point> <point> ...        one line per row of points, from z = 0 up, each from x = 0: the point's type, a number
//                                  0-255 (0: blocked, else walkable), or "type:extra" with its extra byte
//                                  (253:n area n, where a move stops; 254:n a jump point of off-mesh connection n)
//   jump <n> <jumpId> <jumpMutex> <x> <y> <z> [<x> <y> <z> ...]
//                                  off-mesh connection n: the positions jumped through, the last the landing; jumpMutex is
//                                  the jumpId of the connection back, which a jump does not take at its landing
//   background <id> <speed> <rot>  optional: the far background that MapImageLoader shows (none: no background)
public class MapManager
{
    public delegate void MapLoadCallback(float progress);

    // The map images see the ground at 35 degrees: a picture 512 high covers 512 / sin 35 of ground (MapImageLoader).
    static readonly float ViewSin = Mathf.Sin(35f * Mathf.Deg2Rad);
    static MapManager s_instance;

    byte[,] m_types, m_extras;
    int m_columns, m_rows;
    float m_cell = 1f;
    readonly Dictionary<int, JumpInfo> m_jumps = new Dictionary<int, JumpInfo>();
    int m_bgId, m_bgSpeed, m_bgRot;
    int m_showRow = 3, m_showCol = 5;
    MapImageLoader m_imageLoader;

    public static MapManager GetInstance()
    {
        if (s_instance == null)
        {
            s_instance = new MapManager();
        }
        return s_instance;
    }

    public int MapID { get; private set; }
    public float MapWidth { get { return m_columns * m_cell; } }
    public float MapHeight { get { return m_rows * m_cell; } }
    // The map's picture: as wide as the map, as high as its ground seen at 35 degrees.
    public float PlaneWidth { get { return MapWidth; } }
    public float PlaneHeight { get { return MapHeight * ViewSin; } }
    // The part of the picture kept shown around the view: the blocks of 512 last given to UpdateMapShowPosition.
    public float PlaneViewWidth { get { return Math.Min(m_showCol * 512f, PlaneWidth); } }
    public float PlaneViewHeight { get { return Math.Min(m_showRow * 512f, PlaneHeight); } }

    // Finds the images' loader under the scene's object tagged "Map" (none: the map shows no images).
    public void InitMap()
    {
        GameObject map = GameObject.FindWithTag("Map");
        m_imageLoader = map != null ? map.GetComponentInChildren<MapImageLoader>() : null;
    }

    // Loads map mapId's data and shows its images around (x, z); the callback gets the progress, 1 once it is loaded.
    public void LoadMap(int mapId, int x, int z, MapLoadCallback callback)
    {
        string path = ResourceManager.GetInstance().GetFullFilePath("map/" + mapId + ".txt");
        if (path == string.Empty)
        {
            XLog.LogError("MapManager: no data for map " + mapId);
            return;
        }
        DestroyMap();
        try
        {
            Read(File.ReadAllLines(path));
        }
        catch (Exception e)
        {
            DestroyMap();
            XLog.LogError("MapManager: map " + mapId + " is malformed: " + e.Message);
            return;
        }
        MapID = mapId;
        float progress = 1f;
        if (m_imageLoader)
        {
            m_imageLoader.SetMapImage(mapId, (int)PlaneWidth, (int)PlaneHeight, m_bgId, m_bgSpeed, m_bgRot, p => progress = p);
            UpdateMapShowPosition(new Vector3(x, 0, z), m_showRow, m_showCol);
        }
        if (callback != null)
        {
            callback(progress);
        }
    }

    void Read(string[] lines)
    {
        int row = 0;
        foreach (string line in lines)
        {
            string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0 || w[0].StartsWith("#"))
            {
                continue;
            }
            switch (w[0])
            {
                case "size":
                    m_columns = int.Parse(w[1]);
                    m_rows = int.Parse(w[2]);
                    m_cell = Number(w[3]);
                    m_types = new byte[m_columns, m_rows];
                    m_extras = new byte[m_columns, m_rows];
                    break;
                case "row":
                    for (int c = 0; c < m_columns && c + 1 < w.Length; c++)
                    {
                        string[] point = w[c + 1].Split(':');
                        m_types[c, row] = byte.Parse(point[0]);
                        m_extras[c, row] = point.Length > 1 ? byte.Parse(point[1]) : (byte)0;
                    }
                    row++;
                    break;
                case "jump":
                    JumpInfo info = new JumpInfo { jumpId = int.Parse(w[2]), jumpMutex = int.Parse(w[3]) };
                    for (int i = 4; i + 2 < w.Length; i += 3)
                    {
                        info.positions.Add(new JumpPos { x = Number(w[i]), y = Number(w[i + 1]), z = Number(w[i + 2]) });
                    }
                    m_jumps[int.Parse(w[1])] = info;
                    break;
                case "background":
                    m_bgId = int.Parse(w[1]);
                    m_bgSpeed = int.Parse(w[2]);
                    m_bgRot = int.Parse(w[3]);
                    break;
            }
        }
    }

    static float Number(string word)
    {
        return float.Parse(word, CultureInfo.InvariantCulture);
    }

    public void DestroyMap()
    {
        m_types = m_extras = null;
        m_columns = m_rows = 0;
        m_jumps.Clear();
        m_bgId = m_bgSpeed = m_bgRot = 0;
        MapID = 0;
        if (m_imageLoader)
        {
            m_imageLoader.DestroyMap();
        }
    }

    // Shows the map images around the position: showRow x showCol blocks of 512.
    public void UpdateMapShowPosition(Vector3 position, int showRow, int showCol)
    {
        m_showRow = showRow;
        m_showCol = showCol;
        if (m_imageLoader && MapID != 0)
        {
            m_imageLoader.UpdateShowPosition(position, showRow, showCol);
        }
    }

    public void SetMapColor(Color color)
    {
        if (m_imageLoader)
        {
            m_imageLoader.SetMapColor(color);
        }
    }

    int Cell(float v)
    {
        return Mathf.FloorToInt(v / m_cell);
    }

    bool Inside(int c, int r)
    {
        return m_types != null && c >= 0 && r >= 0 && c < m_columns && r < m_rows;
    }

    bool Walkable(int c, int r)
    {
        return Inside(c, r) && m_types[c, r] != 0;
    }

    // The type of the point under the position (0 off the map).
    public byte GetMapPointType(Vector3 pos)
    {
        byte type, extra;
        GetMapPointType(pos, out type, out extra);
        return type;
    }

    public void GetMapPointType(Vector3 pos, out byte type, out byte extra)
    {
        int c = Cell(pos.x), r = Cell(pos.z);
        bool inside = Inside(c, r);
        type = inside ? m_types[c, r] : (byte)0;
        extra = inside ? m_extras[c, r] : (byte)0;
    }

    // The off-mesh connection of the jump points whose extra byte is extra.
    public bool GetOffConnection(int extra, out JumpInfo info)
    {
        return m_jumps.TryGetValue(extra, out info);
    }

    // Gives the points that the width x height rectangle centred on pos covers the type (0 blocks them), no extra byte.
    public void SetBlockMapPointType(Vector3 pos, int width, int height, int type)
    {
        int c0 = Cell(pos.x - width / 2f), r0 = Cell(pos.z - height / 2f);
        int c1 = Math.Max(c0, Mathf.CeilToInt((pos.x + width / 2f) / m_cell) - 1);
        int r1 = Math.Max(r0, Mathf.CeilToInt((pos.z + height / 2f) / m_cell) - 1);
        for (int c = c0; c <= c1; c++)
        {
            for (int r = r0; r <= r1; r++)
            {
                if (Inside(c, r))
                {
                    m_types[c, r] = (byte)type;
                    m_extras[c, r] = 0;
                }
            }
        }
    }

    // The path from start to end over walkable points, as many points as fit in size floats, each as x, y, z and the
    // distance to the next point (0 for the last); size becomes the number of floats written, 0 when there is no path.
    // Returns the length of the path written.
    public float FindPath(Vector3 start, Vector3 end, float[] points, ref int size)
    {
        List<Vector3> path = Path(start, end);
        int count = path == null ? 0 : Math.Min(path.Count, Math.Min(size, points.Length) / 4);
        float length = 0f;
        for (int i = 0; i < count; i++)
        {
            float next = i + 1 < count ? Vector3.Distance(path[i], path[i + 1]) : 0f;
            points[i * 4] = path[i].x;
            points[i * 4 + 1] = path[i].y;
            points[i * 4 + 2] = path[i].z;
            points[i * 4 + 3] = next;
            length += next;
        }
        size = count * 4;
        return length;
    }

    // The length of the path from start to end, 0 when there is none.
    public float GetPathLength(Vector3 start, Vector3 end)
    {
        List<Vector3> path = Path(start, end);
        float length = 0f;
        for (int i = 1; path != null && i < path.Count; i++)
        {
            length += Vector3.Distance(path[i - 1], path[i]);
        }
        return length;
    }

    // Walks the straight line from start toward end: hit is end when no blocked point is in the way, else the place just
    // before the first one. False when start is not on a walkable point.
    public bool Raycast(Vector3 start, Vector3 end, out Vector3 hit)
    {
        hit = start;
        if (!Walkable(Cell(start.x), Cell(start.z)))
        {
            return false;
        }
        float t = Walk(start, end);
        if (t >= 1f)
        {
            hit = end;
        }
        else
        {
            float flat = new Vector2(end.x - start.x, end.z - start.z).magnitude;
            hit = Vector3.Lerp(start, end, Math.Max(0f, t - 0.01f / flat));
        }
        return true;
    }

    // How far along the line from a to b (0 to 1) it enters the first blocked point it crosses (through a corner: either
    // point beside the corner); 1 when it crosses none.
    float Walk(Vector3 a, Vector3 b)
    {
        float x = a.x / m_cell, z = a.z / m_cell, dx = (b.x - a.x) / m_cell, dz = (b.z - a.z) / m_cell;
        int c = Mathf.FloorToInt(x), r = Mathf.FloorToInt(z), sc = Math.Sign(dx), sr = Math.Sign(dz);
        float stepX = dx != 0 ? Math.Abs(1f / dx) : float.PositiveInfinity;
        float stepZ = dz != 0 ? Math.Abs(1f / dz) : float.PositiveInfinity;
        float tx = dx > 0 ? (c + 1 - x) / dx : dx < 0 ? (x - c) / -dx : float.PositiveInfinity;
        float tz = dz > 0 ? (r + 1 - z) / dz : dz < 0 ? (z - r) / -dz : float.PositiveInfinity;
        while (true)
        {
            float t = Math.Min(tx, tz);
            if (t >= 1f)
            {
                return 1f;
            }
            bool corner = Math.Abs(tx - tz) < 1e-5f;
            if (corner && (!Walkable(c + sc, r) || !Walkable(c, r + sr)))
            {
                return t;
            }
            bool moveX = tx <= tz || corner, moveZ = tz <= tx || corner;
            if (moveX)
            {
                c += sc;
                tx += stepX;
            }
            if (moveZ)
            {
                r += sr;
                tz += stepZ;
            }
            if (!Walkable(c, r))
            {
                return t;
            }
        }
    }

    // A* over the points (8 ways, never cutting a blocked corner) from start's point to end's, then straightened: from
    // each place on, the next is the farthest of the following ones that a clear straight line reaches. On the ground.
    List<Vector3> Path(Vector3 start, Vector3 end)
    {
        int sc = Cell(start.x), sr = Cell(start.z), ec = Cell(end.x), er = Cell(end.z);
        if (!Walkable(sc, sr) || !Walkable(ec, er))
        {
            return null;
        }
        int first = sc + sr * m_columns, goal = ec + er * m_columns;
        float[] cost = new float[m_columns * m_rows];
        int[] from = new int[cost.Length];
        for (int i = 0; i < cost.Length; i++)
        {
            cost[i] = float.MaxValue;
        }
        cost[first] = 0f;
        from[first] = -1;
        PriorityQueue<int, float> open = new PriorityQueue<int, float>();
        open.Enqueue(first, 0f);
        int cur;
        float priority;
        while (open.TryDequeue(out cur, out priority) && cur != goal)
        {
            int c = cur % m_columns, r = cur / m_columns;
            for (int dc = -1; dc <= 1; dc++)
            {
                for (int dr = -1; dr <= 1; dr++)
                {
                    int nc = c + dc, nr = r + dr;
                    bool diagonal = dc != 0 && dr != 0;
                    if ((dc == 0 && dr == 0) || !Walkable(nc, nr) || (diagonal && (!Walkable(nc, r) || !Walkable(c, nr))))
                    {
                        continue;
                    }
                    int next = nc + nr * m_columns;
                    float g = cost[cur] + (diagonal ? 1.41421356f : 1f);
                    if (g < cost[next])
                    {
                        cost[next] = g;
                        from[next] = cur;
                        int hc = Math.Abs(ec - nc), hr = Math.Abs(er - nr);
                        open.Enqueue(next, g + Math.Max(hc, hr) + 0.41421356f * Math.Min(hc, hr));
                    }
                }
            }
        }
        if (cost[goal] == float.MaxValue)
        {
            return null;
        }
        List<Vector3> line = new List<Vector3> { new Vector3(end.x, 0f, end.z) };
        for (int i = from[goal]; i >= 0 && i != first; i = from[i])
        {
            line.Add(new Vector3((i % m_columns + 0.5f) * m_cell, 0f, (i / m_columns + 0.5f) * m_cell));
        }
        line.Add(new Vector3(start.x, 0f, start.z));
        line.Reverse();
        List<Vector3> path = new List<Vector3> { line[0] };
        for (int a = 0; a < line.Count - 1;)
        {
            int b = a + 1;
            while (b + 1 < line.Count && Walk(line[a], line[b + 1]) >= 1f)
            {
                b++;
            }
            path.Add(line[b]);
            a = b;
        }
        return path;
    }
}
