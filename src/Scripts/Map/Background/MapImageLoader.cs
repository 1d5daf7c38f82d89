/*
 * Streams a map's tiled far-view images. It loads 512-wide texture tiles around a given position
 * and returns out-of-range tiles to a pool, destroying each tile's asset loader when it goes back.
 * Start reads the background table, clears the board and pools the scene's template image, so it
 * must run first. SetMapImage then sets the map id, grid size and background. UpdateShowPosition
 * loads and releases tiles, and DestroyMap or the next SetMapImage returns every tile and unloads
 * the background.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//此Loader只负责加载管理远景显示物
public class MapImageLoader : MonoBehaviour {
	public class MapImageInfo {
		public MapImage image;//图片显示物
		public AssetBundleLoader loader; //加载器
	}

	//单个图片大小
	private readonly float width = 512f;
	/// <summary>
	/// Tile depth along z is 512 / sin 35°, about 892.6, so tiles step further along z than along
	/// x.
	/// </summary>
	private readonly float height = 512f /Mathf.Sin(35f / 180f * Mathf.PI);

	private int m_mapId; //地图id
	private int m_mapRow; //地图显示对象的行数
	private int m_mapCol; //地图显示对象的列数

	/// <summary>
	/// Background id mapped to (speed, rot), parsed in Start.
	/// </summary>
	private Dictionary<int, Vector2> m_bgDict = new Dictionary<int, Vector2>();
	private GameObject m_imageTemplate; //显示对象模板

	//远景管理
	private AssetBundleLoader m_mapBgLoader; //加载器
	private MapBgImage m_mapBgImage;
	private int m_mapBgId; //地图背景id,0代表无背景

	/// <summary>
	/// Slot [row, col] holds the tile shown there, or null; the pool keeps inactive tiles for
	/// reuse.
	/// </summary>
	private MapImageInfo[,] m_mapImageBoard = new MapImageInfo[20, 20];
	private List<MapImageInfo> m_mapImagePool = new List<MapImageInfo>();

	public delegate void ImageLoaderCallback(float progress);
	public delegate void MapImageInfoCallback(MapImageInfo info);

	void Start() {
		ResourceManager.GetInstance().LoadAsset("assets/map/background/background.unity3d", "background.bytes", typeof(UnityEngine.TextAsset),
			(loadObject) => {
				TextAsset txt = loadObject as TextAsset;
				// Each record starts at a 'b'. The parser skips it and the next character, then
				// reads three space-terminated integers; e.g. "b 7 3 90 " adds key 7 with speed 3
				// and rot 90.
				int begin = txt.text.IndexOf('b');
				int left = 0, key = 0, speed = 0, rot = 0;
				while (begin != -1) {
					left = txt.text.IndexOf(' ', begin + 2);
					key = int.Parse(txt.text.Substring(begin + 2, left - begin - 2));
					begin = left + 1;
					left = txt.text.IndexOf(' ', begin);
					speed = int.Parse(txt.text.Substring(begin, left - begin));
					begin = left + 1;
					left = txt.text.IndexOf(' ', begin);
					rot = int.Parse(txt.text.Substring(begin, left - begin));
					// Dictionary.Add throws on a repeated key, so each id may appear only once.
					m_bgDict.Add(key, new Vector2(speed, rot));
					begin = txt.text.IndexOf('b', left);
				}
			}
		);

		for (int i = 0; i < 20; i++) {
			for (int j = 0; j < 20; j++) {
				m_mapImageBoard[i, j] = null;
			}
		}

		Transform tassets = GameObject.FindWithTag("Map").transform.Find("Background");
		m_mapBgImage = tassets.Find("bg").GetComponent<MapBgImage>();

		m_imageTemplate = tassets.transform.Find("image").gameObject;
		
		MapImageInfo info = new MapImageInfo();
		info.image = m_imageTemplate.GetComponent<MapImage>();
		// Pooling the scene's template means the first tile request reuses it before any clone is
		// made.
		PushMapImage(info);
	}

	public void DestroyMap() {
		ResetMapImageBoard();
		ResetMpaBgImage();
		m_mapId = 0;
		m_mapBgId = 0;
	}

	public void UpdateShowPosition(Vector3 position, int showrow = 3, int showcol = 5) {
		// Converts the position to a cell, e.g. z 2000 and x 1100 give row 2 and col 2.
		int row = (int)(position.z / (width / Mathf.Sin(35f / 180f * Mathf.PI)));
		int col = (int)(position.x / width);

		int i = 0, j = 0;
		int upDirRow = showrow / 2, rightDirRow = showcol / 2;
		//删除4个方向的图像
		int downDir = row >= m_mapRow - (upDirRow + 1) ? m_mapRow : row + upDirRow + 2;
		int upDir = row <= upDirRow ? 0 : row - (upDirRow + 1);
		int rightDir = col >= m_mapCol - (rightDirRow + 1) ? m_mapCol : col + rightDirRow + 2;
		int leftDir = col <= rightDirRow ? 0 : col - (rightDirRow + 1);

		for (i = 0; i < upDir; i++) { //上
			for (j = 0; j < m_mapCol; j++) {
				MapImageInfo imgInfo = m_mapImageBoard[i, j];
				if (imgInfo == null)
					continue;
				PushMapImage(imgInfo);
				m_mapImageBoard[i, j] = null;
			}
		}

		for (i = downDir; i < m_mapRow; i++) { //下
			for (j = 0; j < m_mapCol; j++) {
				MapImageInfo imgInfo = m_mapImageBoard[i, j];
				if (imgInfo == null)
					continue;
				PushMapImage(imgInfo);
				m_mapImageBoard[i, j] = null;
			}
		}

		// E.g. at row 5, col 6 on a 10×12 grid, rows 0–2 and 8–9 are released whole, and columns
		// 0–2 and 10–11 are released in rows 3–7.
		for (i = upDir; i < downDir; i++) { //左
			for (j = 0; j < leftDir; j++) {
				MapImageInfo imgInfo = m_mapImageBoard[i, j];
				if (imgInfo == null)
					continue;
				PushMapImage(imgInfo);
				m_mapImageBoard[i, j] = null;
			}
		
			for (j = rightDir; j < m_mapCol; j++) { //右
				MapImageInfo imgInfo = m_mapImageBoard[i, j];
				if (imgInfo == null)
					continue;
				PushMapImage(imgInfo);
				m_mapImageBoard[i, j] = null;
			}
		}

		// The load window is the showrow × showcol block centred on the cell, clipped to the grid;
		// row 5, col 6 loads rows 4–6 and columns 4–8, skipping filled slots.
		int end = row >= m_mapRow - upDirRow ? m_mapRow : row + upDirRow + 1;
		int begin = row <= upDirRow - 1 ? 0 : row - upDirRow;

		int begin2 = col <= rightDirRow - 1 ? 0 : col - rightDirRow;
		int end2 = col >= m_mapCol - rightDirRow ? m_mapCol : col + rightDirRow + 1;

		for (i = begin; i < end; i++) {
			for (j = begin2; j < end2; j++) {
				if (m_mapImageBoard[i, j] != null)
					continue;
				LoadMapImage(i, j);
			}
		}
	}

	private void LoadMapImage(int row, int col) {
		//获取对象
		MapImageInfo info = PopMapImage();

		int id = m_mapId;
		Vector3 imagePos = new Vector3(col * width, 0, row * height);

		LoadAssetCallback callback = (loadObject) => {
			Texture2D tex = loadObject as Texture2D;
			if (tex != null) {
				info.image.SetImage(imagePos, tex);
			}
		};

		string name = string.Format("{0}_{1}_{2}", id, row, col);
		// E.g. map 3, row 1, col 2 loads 3_1_2 from assets/map/3/textures/3_1_2.unity3d.
		string path = string.Format("assets/map/{0}/textures/{1}.unity3d", id, name);
		info.loader = ResourceManager.GetInstance().LoadAsset(path, name, typeof(UnityEngine.Texture2D), callback);
		// The slot is filled before the texture arrives, so later UpdateShowPosition calls do not
		// request the tile again; the callback applies only a Texture2D.
		m_mapImageBoard[row, col] = info;
	}

	/// <summary>
	/// Because ResetMpaBgImage sets m_mapBgId to 0, SetMapImage with id 0 returns at the same-id
	/// check, with the background already hidden.
	/// </summary>
	private void LoadBgImage(int id, int speed, int rot) {
		//相同地图背景不重复加载
		if (m_mapBgId == id)
			return;

		//载入背景
		if (m_mapBgLoader != null) {
			ResourceManager.GetInstance().DestroyBundleLoader(m_mapBgLoader);
			m_mapBgLoader = null;
		}

		m_mapBgId = id;

		if (id == 0) { //地图没有背景
			m_mapBgImage.UnActive();
			return;
		}
				
		string name = id.ToString();
		string path = string.Format("assets/map/background/textures/{0}.unity3d", name);

		m_mapBgLoader = ResourceManager.GetInstance().LoadAsset(path, name, typeof(UnityEngine.Texture2D),
			(loadObject) => {
				Texture2D tex = loadObject as Texture2D;
				if (tex != null) {
					// m_bgDict[id] requires id to be a key read from background.bytes by the time
					// the texture arrives.
					m_mapBgImage.SetImage(tex, m_bgDict[id], speed, rot);
				}
				else {
					m_mapBgImage.UnActive();
			}
			}
		);
	}

	public void SetMapImage(int mapid, int mwidth, int mheight, int id, int speed, int rot, ImageLoaderCallback callback) {
		ResetMapImageBoard();
		ResetMpaBgImage();

		m_mapId = mapid;

		// Grid size rounds up by 512 units, e.g. mheight 1500 gives 3 rows.
		m_mapRow = Mathf.CeilToInt(mheight / 512f);
		m_mapCol = Mathf.CeilToInt(mwidth / 512f);
				
		//载入相关配置
		LoadBgImage(id, speed, rot);
		// Reports 1 at once; tiles are requested later by UpdateShowPosition.
		callback(1f);
	}

	public void SetMapColor(Color color) {
		for (int i = 0; i < 20; i++) {
			for (int j = 0; j < 20; j++) {
				MapImageInfo info = m_mapImageBoard[i, j];
				if (info == null)
					continue;
				info.image.SetColor(color);
			}
		}

		m_mapBgImage.SetColor(color);
	}

	private void PushMapImage(MapImageInfo info) {
		info.image.UnActive();
		// The tile is hidden and its loader destroyed, so a pooled tile shows nothing until
		// reused.
		if (info.loader != null) {
			ResourceManager.GetInstance().DestroyBundleLoader(info.loader);
			info.loader = null;
		}

		m_mapImagePool.Add(info);
	}

	private MapImageInfo PopMapImage() {
		// Takes the most recently pooled tile; an empty pool clones the template under the same
		// parent.
		int idx = m_mapImagePool.Count - 1;
		if (idx > -1) {
			MapImageInfo info = m_mapImagePool[idx];
			m_mapImagePool.RemoveAt(idx);
			return info;
		}

		MapImageInfo newInfo = new MapImageInfo();
		GameObject obj = UnityEngine.Object.Instantiate(m_imageTemplate, m_imageTemplate.transform.parent) as GameObject;
		newInfo.image = obj.GetComponent<MapImage>();
		return newInfo;
	}

	private void ResetMapImageBoard() {
		for (int i = 0; i < 20; i++) {
			for (int j = 0; j < 20; j++) {
				MapImageInfo info = m_mapImageBoard[i, j];
				if (info == null)
					continue;
				PushMapImage(info);
				m_mapImageBoard[i, j] = null;
			}
		}
	}

	private void ResetMpaBgImage() {
		m_mapBgImage.UnActive();
		m_mapBgId = 0;
		if (m_mapBgLoader != null) {
			ResourceManager.GetInstance().DestroyBundleLoader(m_mapBgLoader);
			m_mapBgLoader = null;
		}
	}
}
