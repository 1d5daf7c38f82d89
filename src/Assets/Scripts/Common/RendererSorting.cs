/*
 * Pushes one sorting layer or sorting order onto every Renderer and SortingGroup under this
 * object. Both setters query the children again first, so objects added since the last call are
 * included.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using SLua;

[CustomLuaClass]
public class RendererSorting : MonoBehaviour {

    private Renderer[] m_renders;
    private SortingGroup[] m_sortingGroups;

    private void Init()
    {
        // Inactive renderers are found, but only active SortingGroups, because the second query
        // does not pass includeInactive.
        m_renders = GetComponentsInChildren<Renderer>(true);
        m_sortingGroups = GetComponentsInChildren<SortingGroup>();
    }
	
	public void SetLayer(string layerName)
    {
        Init();

        if (m_renders != null)
        {
            foreach (Renderer render in m_renders)
            {
                render.sortingLayerName = layerName;
            }
        }

        if (m_sortingGroups != null)
        {
            foreach (SortingGroup sgroup in m_sortingGroups)
            {
                sgroup.sortingLayerName = layerName;
            }
        }
    }

    public void SetOrder(int order)
    {
        Init();

        if (m_renders != null)
        {
            foreach (Renderer render in m_renders)
            {
                render.sortingOrder = order;
            }
        }

        if (m_sortingGroups != null)
        {
            foreach (SortingGroup sgroup in m_sortingGroups)
            {
                sgroup.sortingOrder = order;
            }
        }
    }
}
