/*
 * Extension methods on Renderer that read, set and tween the color of the renderer's material.
 * Each method checks the "_Color" property first and falls back to "_TintColor". The getter
 * returns white when the material has neither property. The tween methods return null in that
 * case, and otherwise build a DOTween tweener whose setter writes straight into the material.
 */
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine;

/// <summary>
/// 全局扩展方法.
/// </summary>
public static class GlobleExtensions
{
    public static void SetColor(this Renderer renderer, Color color)
    {
        var myMaterial = renderer.material;

        if (myMaterial.HasProperty("_Color"))
        {
            myMaterial.SetColor("_Color", color);
        } else if (myMaterial.HasProperty("_TintColor"))
        {
            myMaterial.SetColor("_TintColor", color);
        }
    }

    public static Color GetColor(this Renderer renderer)
    {
        var myMaterial = renderer.material;

        if (myMaterial.HasProperty("_Color"))
        {
            return myMaterial.GetColor("_Color");
        }

        if (myMaterial.HasProperty("_TintColor"))
        {
            return myMaterial.GetColor("_TintColor");
        }

        // Neither property exists, so a caller cannot tell this result apart from a material that
        // really is white.
        return Color.white;
    }

    public static void SetAlpha(this Renderer renderer, float alpha)
    {
        var myMaterial = renderer.material;

        // Only the alpha changes; for example (1, 0.5, 0.2, 1) with alpha 0.3 becomes (1, 0.5,
        // 0.2, 0.3).
        if (myMaterial.HasProperty("_Color"))
        {
            var color = myMaterial.GetColor("_Color");
            color.a = alpha;
            myMaterial.SetColor("_Color", color);
        } else if (myMaterial.HasProperty("_TintColor"))
        {
            var color = myMaterial.GetColor("_TintColor");
            color.a = alpha;
            myMaterial.SetColor("_TintColor", color);
        }
    }

    public static Tweener DOFade(this Renderer renderer, float endValue, float duration)
    {
        // The target alpha is clamped to the range 0 to 1, so 1.4 becomes 1 and -0.2 becomes 0.
        if (endValue < 0)
            endValue = 0;
        else if (endValue > 1)
            endValue = 1;
        var myMaterial = renderer.material;
        if (myMaterial.HasProperty("_Color"))
        {
            // The color is read once, when the tween is created, so each step writes these
            // captured rgb values with the tweened alpha. This overwrites any rgb change made to
            // the material while the tween runs.
            var tmpColor = myMaterial.GetColor("_Color");
            return DOTween.To(() => tmpColor.a, (set) => myMaterial.SetColor("_Color", new Color(tmpColor.r, tmpColor.g, tmpColor.b, set)), endValue, duration);
        }

        if (myMaterial.HasProperty("_TintColor"))
        {
            var tmpColor = myMaterial.GetColor("_TintColor");
            return DOTween.To(() => tmpColor.a, (set) => myMaterial.SetColor("_TintColor", new Color(tmpColor.r, tmpColor.g, tmpColor.b, set)), endValue, duration);
        }

        return null;
    }

    public static Tweener DOColor(this Renderer renderer, Color endValue, float duration)
    {
        var myMaterial = renderer.material;

        if (myMaterial.HasProperty("_Color"))
        {
            // Material.color is Unity's shortcut for the "_Color" property, so the getter and the
            // setter use the same value.
            return DOTween.To(() => myMaterial.color, (set) => myMaterial.SetColor("_Color", set), endValue, duration);
        }

        if (myMaterial.HasProperty("_TintColor"))
        {
            return DOTween.To(() => myMaterial.GetColor("_TintColor"), (set) => myMaterial.SetColor("_TintColor", set), endValue, duration);
        }

        return null;
    }
}
