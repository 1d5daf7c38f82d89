/*
 * MaterialBase implementation that drives the material of the first Renderer found under this
 * object. Keyword, property, alpha and hit-flash changes all go to that one material. m_tweener
 * holds the single DOTween tween on _Color, which each colour call kills before writing.
 */
using UnityEngine;
using DG.Tweening;

[SLua.CustomLuaClass]
public class ModelMaterial : MaterialBase
{
    private Color m_curColor;
    private Material m_material;

    private Color m_origColor = Color.black;
    //注意，这里不能是纯白色，要做动态反馈
    private Color m_flashColor = new Color(0.4f, 0.4f, 0.4f, 1);
    private float m_restoreTime = 0.15f;

    private Tweener m_tweener;

    void Awake()
    {
        Renderer model = transform.GetComponentInChildren<Renderer>();
        if (model != null)
        {
            // Without a renderer, m_material stays null and every override returns with no effect.
            m_material = model.material;
        }
    }

    public override void DoAlpha(float alpha, float time)
    {
        if (m_material == null)
        {
            return;
        }

        if (m_tweener != null)
        {
            m_tweener.Kill();
        }

        //设置颜色整体pass1
        m_material.SetColor("_Color", m_origColor);
        m_tweener = m_material.DOFade(alpha, time);
    }
    //身体变白
    public override void PlayHitFlash()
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


        // The flash rises from black to 0.4 grey over 0.15 seconds, then snaps back to black.
        m_tweener = m_material.DOColor(m_flashColor, m_restoreTime).OnComplete(() =>
        {
            m_material.SetColor("_Color", m_origColor);
        });
    }

    public override void SetAlpha(float value)
    {
        if (m_material == null)
        {
            return;
        }
        
        // SetAlpha applies the value at once, so the running tween is killed to stop it
        // overwriting _Color.
        if (m_tweener != null)
        {
            m_tweener.Kill();
        }
        
        // E.g. value 0.3 gives black at 30% alpha.
        Color tempColor = m_origColor;
        tempColor.a = value;
		m_material.SetColor("_Color", tempColor);        
    }

    public override void EnableKeyword(string key)
    {
        if (m_material)
        {
            m_material.EnableKeyword(key);
        }
    }

    public override void DisableKeyword(string key)
    {
        if (m_material)
        {
            m_material.DisableKeyword(key);
        }
    }

    public override void SetInt(string name, int value)
    {
        if (m_material)
        {
            m_material.SetInt(name, value);
        }
    }

    public override void SetFloat(string name, float value)
    {
        if (m_material)
        {
            m_material.SetFloat(name, value);
        }
    }
    public override void Clear()
    {
        if (m_material == null)
        {
            return;
        }

        if(m_tweener != null)
        {
            m_tweener.Kill();
        }
        m_tweener = null;
        // Leaves _Color at opaque black with no tween running.
        m_material.SetColor("_Color", m_origColor);
    }
}
