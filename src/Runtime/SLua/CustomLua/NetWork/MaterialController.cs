/*
 * Drives renderer materials under this object. Single-material calls and colour tweens act only on
 * the first renderer's material, while the …All calls loop over every renderer. m_tweener holds
 * the one DOTween tween that DoAlpha, PlayHitFlash and Clear kill before writing _Color.
 */
using UnityEngine;
using DG.Tweening;

[SLua.CustomLuaClass]
public class MaterialController : MonoBehaviour
{
    private Color m_curColor;
    private Material m_material;
    

    /// <summary>
    /// Base _Color that tweens start from and return to; the flash heads for the 0.5 grey over
    /// m_restoreTime seconds.
    /// </summary>
    private Color m_origColor = Color.black;
    private Color m_flashColor = new Color(0.5f, 0.5f, 0.5f, 1);
    private float m_restoreTime = 0.2f;

    private Renderer[] renderers;

    private Tweener m_tweener;

    void Awake()
    {
        if (renderers == null)
        {
            renderers = gameObject.GetComponentsInChildren<Renderer>();
        }

        if (renderers != null && renderers.Length > 0)
        {
            // Renderer.material gives this renderer its own material instance, so changes leave
            // the shared asset untouched.
            m_material =renderers[0].material;
        }
    }

    public void SetTexture(string name, Texture tex)
    {
        if (m_material)
        {
            m_material.SetTexture(name, tex);
        }
    }

    public void DoAlpha(float alpha, float time)
    {
        if (m_material == null)
        {
            return;
        }
        
		// Killing the running tween first keeps a single tween writing _Color.
		if (m_tweener != null)
		{
			m_tweener.Kill();
		}

        //设置颜色整体pass1
		m_material.SetColor("_Color", m_origColor);
		// _Color is reset to opaque black, then its alpha tweens, e.g. DoAlpha(0, 0.5) fades to
		// transparent over half a second.
		m_tweener = m_material.DOFade(alpha, time);
    }
    //身体变白
	public void PlayHitFlash()
	{
		if (m_material == null)
        {
            return;
        }

		if (m_tweener != null)
		{
			m_tweener.Kill();
		}

		m_material.SetColor("_Color", m_origColor);

		// Tweens from black to grey over 0.2 seconds, then snaps back to black when it completes.
		m_tweener = m_material.DOColor(m_flashColor, m_restoreTime).OnComplete(() =>
		{
			m_material.SetColor("_Color", m_origColor);
		});
	}

	public void EnableKeyword(string key)
	{
		if(m_material)
		{
			m_material.EnableKeyword(key);
		}
	}

	public void DisableKeyword(string key)
	{
		if(m_material)
		{
			m_material.DisableKeyword(key);
		}
	}

	public void SetInt(string name, int value)
	{
		if(m_material)
		{
			m_material.SetInt(name, value);
		}
	}
	
	public void SetFloat(string name, float value)
	{
		if(m_material)
		{
			m_material.SetFloat(name, value);
		}
	}

	public void EnableAllKeyword(string key)
	{
		if (renderers == null)
		{
			return;
		}

		for (int i = 0; i < renderers.Length; i++)
		{
			// Touches every renderer's own material instance, not just the one m_material holds.
			renderers[i].material.EnableKeyword(key);
		}
	}

	public void DisableAllKeyword(string key)
	{
		if (renderers == null)
		{
			return;
		}

		for (int i = 0; i < renderers.Length; i++)
		{
			renderers[i].material.DisableKeyword(key);
		}
	}

	public void SetAllInt(string name, int value)
	{
		if (renderers == null)
		{
			return;
		}

		for (int i = 0; i < renderers.Length; i++)
		{
			renderers[i].material.SetInt(name, value);
		}
	}

	public void SetAllFloat(string name, float value)
	{
		if (renderers == null)
		{
			return;
		}

		for (int i = 0; i < renderers.Length; i++)
		{
			renderers[i].material.SetFloat(name, value);
		}
	}

	public void Clear()
	{
        if (m_material == null)
        {
            return;
        }

		if (m_tweener != null)
		{
			m_tweener.Kill();
		}
        m_tweener = null;
		m_material.SetColor("_Color", Color.black);
	}
}
