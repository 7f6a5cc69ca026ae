/*
 * Picks which union buffs apply to the current battle from the level type and registers each
 * active one as a global buff that does not expire. The widget hides itself when the level type
 * has none.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 本类主要处理战斗场景的公会Buff
/// </summary>
public class UnionBuffBattle : MonoBehaviour
{
#region 成员
    public UIWidget m_wgt;
    public UILabel m_lblDesc;

    public int BUFF_INDEX_BEGIN = 100000;
#endregion

#region 方法
    public void Create()
    {
        List<EBuffTypeInUnion> types = new List<EBuffTypeInUnion>();

        switch (GameInfo.Instance().LevelType)
		{
            case ELevelType.PVE:
                if (GameInfo.Instance().IsServerControl)
                {
                    types.Add(EBuffTypeInUnion.EBuffType_TeamCopy_ATTACK);
                    types.Add(EBuffTypeInUnion.EBuffType_TeamCopy_BLOOD);
                }
                else
                {
                    types.Add(EBuffTypeInUnion.EBuffType_SingleCopy_ATTACK);
                    types.Add(EBuffTypeInUnion.EBuffType_SingleCopy_BLOOD);
                }

                break;

            case ELevelType.WorldBoss:
                types.Add(EBuffTypeInUnion.EBuffType_WorldBossCopy_ATTACK);
                break;
        }

        // Covers any level type besides PVE and WorldBoss.
        if (types.Count == 0)
        { 
            GUIHelper.ShowActive(transform, false);
            return;
        }

        for (int i = 0; i < types.Count; ++i)
        { 
            UnionBlessingConfig cfg = UnionManager.Instance().GetUnionBuffCfgActive(types[i]);
            if (cfg != null && cfg.RelevanceBUFF_ID != 0)
            { 
                // The slot id is BUFF_INDEX_BEGIN plus the list position, so single-player PVE
                // uses 100000 for attack and 100001 for blood. A float.MaxValue duration
                // effectively never runs out.
                GUIGlobalEvent.Instance().AddBuff(BUFF_INDEX_BEGIN + i, cfg.RelevanceBUFF_ID, float.MaxValue, true);
            }
        }
    }
#endregion
}
