/*
 * Relays battle-screen updates to subscribed handlers: HUD entries, HP, MP and EX gauges, skill
 * slots, level timers and end-of-fight results. Each method invokes its delegate only when one is
 * set, and otherwise the update is lost. Two methods carry a callback through, which leaves it to
 * the handler to decide when to run it.
 */
using System;
using UnityEngine;

/// <summary>
/// The raise methods of the battle screens' events the PVP, arena and pet soul modes raise.
/// </summary>
public partial class GUIGlobalEvent
{
    /// <summary>
    /// This method never runs onMissionCallBack itself, so with no subscriber the callback is never
    /// invoked.
    /// </summary>
    public void ShowMissionHUD(UIMissionData data, Action onMissionCallBack)
    {
        if (OnShowMissionHUD != null)
        {
            OnShowMissionHUD(data, onMissionCallBack);
        }
    }

    /// <summary>
    /// Callers that omit maxEX get 100, so RefreshEXFillAmount(40) reports 40 against a maximum of
    /// 100.
    /// </summary>
    public void RefreshEXFillAmount(int curEX, int maxEX = 100)
    {
        if (OnRefreshEXFillAmount != null)
        {
            OnRefreshEXFillAmount(curEX, maxEX);
        }
    }

    public void ActiveEXButton(bool active)
    {
        if (OnActiveEXButton != null)
        {
            OnActiveEXButton(active);
        }
    }

    /// <summary>
    /// The delegate takes targetName third, before targetID, so the argument order here differs
    /// from this method's own parameter list. Keep the two in step when changing either signature.
    /// </summary>
    public void AddBattleHUD(Camera gameCamera, Transform target, uint targetID, BattleHUDUI.E_HUDColor_Type type, BattleHUDUI.E_HUDFrame_Type levelType, string targetName)
    {
        if (OnAddBattleHUD != null)
        {
            OnAddBattleHUD(gameCamera, target, targetName, targetID, type, levelType);
        }
    }

    public void Set1v1Win(int medal, int intergral, bool win)
    {
        if (OnSet1v1Win != null)
        {
            OnSet1v1Win(medal, intergral, win);
        }
    }

    public void SetPVPWinNoAward()
    {
        if (OnSetPVPWinNoAward != null)
        {
            OnSetPVPWinNoAward();
        }
    }

    public void SetQualifyWinDatas(int coin, int honor)
    {
        if (OnSetQualifyWinDatas != null)
        {
            OnSetQualifyWinDatas(coin, honor);
        }
    }

    public void SetPetWinDatas(E_DragonSoulType chipType, int chipCount, string indexSprite)
    {
        if (OnSetPetWinDatas != null)
        {
            OnSetPetWinDatas(chipType, chipCount, indexSprite);
        }
    }

    public void SetLocalPvpFightEnd(UIItem[] items, bool win)
    {
        if (OnSetLocalPvpFightEnd != null)
        {
            OnSetLocalPvpFightEnd(items, win);
        }
    }

    /// <summary>
    /// Forwards to the two-argument overload with null as the second argument.
    /// </summary>
    public void SetBossFairlureInfo(LevelFailureUI.EType type)
    {
        SetBossFairlureInfo(type, null);
    }

    public void LockMainButtonControllers(bool _lock)
    {
        if (OnLockMainButtonControllers != null)
        {
            OnLockMainButtonControllers(_lock);
        }
    }

    /// <summary>
    /// onFinish is not called here. Only a subscribed handler can run it, so without one it never
    /// fires.
    /// </summary>
    public void ShowLevelTimer(uint seconds, ELevelType levelType, Action onFinish)
    {
        if (OnShowLevelTimer != null)
        {
            OnShowLevelTimer(seconds, levelType, onFinish);
        }
    }

    public void ClickPetUIBtn(PetUI.EButtonType btn)
    {
        if (OnClickPetUIBtn != null)
        {
            OnClickPetUIBtn(btn);
        }
    }

    public void RefreshBattleHp(int curHp, int allHp)
    {
        if (OnRefreshBattleHp != null)
        {
            OnRefreshBattleHp(curHp, allHp);
        }
    }

    public void RefreshBattelMp(int curMp, int allMp)
    {
        if (OnRefreshBattelMp != null)
        {
            OnRefreshBattelMp(curMp, allMp);
        }
    }

    /// <summary>
    /// Slot, skill and cooldown are delivered together in one call, so a handler gets all three at
    /// once.
    /// </summary>
    public void RegistSkill(MainBattleUI.E_SkillSlotID slotID, int skillID, float skillCD)
    {
        if (OnRegistSkill != null)
        {
            OnRegistSkill(slotID, skillID, skillCD);
        }
    }
}
