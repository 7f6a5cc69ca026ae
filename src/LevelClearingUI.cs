using UnityEngine;

/// <summary>
/// The end of a fight: the result (a PVP fight shows its loss here too), the medals and score it
/// changed or the pet soul fragments won; its button takes the rewards and leaves the level.
/// </summary>
public class LevelClearingUI : UILogicBase<LevelClearingUI>
{
	private LevelClearingAccessor m_accessor;

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuLevelClearing; }
	}

	public LevelClearingAccessor Accessor { get { return m_accessor; } }

	protected override void InitMenuProc()
	{
		m_accessor = uiCtrlObj.GetComponent<LevelClearingAccessor>();
		m_accessor.m_spResult.spriteName = "shengli";
		UIEventListener.Get(m_accessor.m_btnOK).onClick = go => GUIGlobalEventHandler.Instance().LevelClearingGetRewards();
		GUIGlobalEvent.Instance().OnSet1v1Win += HandleSet1v1Win;
		GUIGlobalEvent.Instance().OnSetPetWinDatas += HandleSetPetWinDatas;
	}

	protected override void DestroyMenuProc()
	{
		GUIGlobalEvent.Instance().OnSet1v1Win -= HandleSet1v1Win;
		GUIGlobalEvent.Instance().OnSetPetWinDatas -= HandleSetPetWinDatas;
	}

	void HandleSet1v1Win(int medal, int intergral, bool win)
	{
		m_accessor.m_spResult.spriteName = win ? "shengli" : "shibai";
		m_accessor.m_lblMedal.text = medal.ToString();
		m_accessor.m_lblScore.text = intergral.ToString();
	}

	void HandleSetPetWinDatas(E_DragonSoulType chipType, int chipCount, string indexSprite)
	{
		m_accessor.m_spChip.spriteName = indexSprite;
		m_accessor.m_lblChipCount.text = chipCount.ToString();
	}
}
