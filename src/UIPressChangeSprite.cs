/*
 * Shows a pressed-state sprite while a widget is held down and, on press-down, replays
 * curve-animated effects whose tint colours were captured at load. Nothing reacts while
 * Defines.ACTIVE_BATTLE_HUD is false.
 */
using UnityEngine;

/// <summary>
/// 按下时显示图片并播放特效
/// </summary>
public class UIPressChangeSprite : MonoBehaviour
{
    public UISprite m_sprite;
    public bool m_pressPlayVFX;
    public Transform VFXTrans;
    public NcCurveAnimation[] ncCurveAnims;

    private Color[] oriColors;
    private Material[] ncMaterials;
    private Transform mTrans;

    private void Awake()
    {
        if (m_sprite != null)
            GUIHelper.HideTransform(m_sprite.transform);

        if (mTrans == null)
            mTrans = transform;

        if (ncCurveAnims != null)
        {
            oriColors = new Color[ncCurveAnims.Length];
            ncMaterials = new Material[ncCurveAnims.Length];

            for (int i = 0, count = ncCurveAnims.Length; i < count; i++)
            {
                // Renderer.material gives each renderer its own material instance; its starting
                // _TintColor is stored so ReplayFX can restore it.
                ncMaterials[i] = ncCurveAnims[i].transform.GetComponent<MeshRenderer>().material;
                oriColors[i] = ncMaterials[i].GetColor("_TintColor");
            }
        }
    }

    private void OnPress(bool isPress)
    {
        if (!Defines.ACTIVE_BATTLE_HUD)
            return;

        if (m_sprite != null)
            GUIHelper.ShowAndHideTransform(m_sprite.transform, isPress);

        if (isPress && m_pressPlayVFX && VFXTrans != null)
            GUIHelper.ReplayFX(ncCurveAnims, ncMaterials, oriColors);
    }
}
