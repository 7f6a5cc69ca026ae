/// <summary>
/// The raise methods of the abyss screens' events and of the battle buttons the abyss mode sets.
/// </summary>
public partial class GUIGlobalEvent
{
    public void InitAbyssLevelData(AbyssLevelData[] datas)
    {
        // With no subscriber, the level data is dropped and not kept for a screen that subscribes
        // later.
        if (OnInitAbyssLevelData != null)
        {
            OnInitAbyssLevelData(datas);
        }
    }

    /// <summary>
    /// The count reaches the handler as is; nothing here checks its range.
    /// </summary>
    public void InitAbyssRefreshCount(int cnt)
    {
        if (OnInitAbyssRefreshCount != null)
        {
            OnInitAbyssRefreshCount(cnt);
        }
    }

    public void AbyssRefreshRst()
    {
        if (OnAbyssRefreshRst != null)
        {
            OnAbyssRefreshRst();
        }
    }

    public void AbyssGetRewardRst(int levelIndex)
    {
        if (OnAbyssGetRewardRst != null)
        {
            OnAbyssGetRewardRst(levelIndex);
        }
    }

    public void RefreshAbyssClearData()
    {
        if (OnRefreshAbyssClearData != null)
        {
            OnRefreshAbyssClearData();
        }
    }

    /// <summary>
    /// The handler receives both whether the button is active and the current auto-battle mode.
    /// </summary>
    public void SetAutoBtnState(bool active, E_AutoBattle_Type curIsAuto)
    {
        if (OnSetAutoBtnState != null)
        {
            OnSetAutoBtnState(active, curIsAuto);
        }
    }

    /// <summary>
    /// This raises OnActiveBattleBtn, whose name differs from the method's, and passes openVipLv to
    /// the handler unchanged.
    /// </summary>
    public void ActiveAutoBattleBtn(bool active, int openVipLv)
    {
        if (OnActiveBattleBtn != null)
        {
            OnActiveBattleBtn(active, openVipLv);
        }
    }
}
