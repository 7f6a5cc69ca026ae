/// <summary>
/// The failure screen, showing which fight was lost; its button leaves the level.
/// </summary>
public class LevelFailureUI : UILogicBase<LevelFailureUI>
{
	/// <summary>
	/// These are the fight kinds a failure names. HandleSetBossFairlureInfo appends the member's
	/// name to "failure_", so PVP needs the sprite "failure_PVP", and renaming a member changes the
	/// sprite name it looks for.
	/// </summary>
	public enum EType
	{
		PVP,
		Qualify,
		PET,
	}

	private LevelFailureAccessor m_accessor;

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuLevelFailure; }
	}

	public LevelFailureAccessor Accessor { get { return m_accessor; } }

	protected override void InitMenuProc()
	{
		m_accessor = uiCtrlObj.GetComponent<LevelFailureAccessor>();
		// The type sprite starts blank and is set only when the failure info event arrives.
		m_accessor.m_spType.spriteName = string.Empty;
		UIEventListener.Get(m_accessor.m_btnOK).onClick = go => GUIGlobalEventHandler.Instance().BossFairlureCallBack();
		GUIGlobalEvent.Instance().OnSetBossFairlureInfo += HandleSetBossFairlureInfo;
	}

	protected override void DestroyMenuProc()
	{
		// Removed here so the event stops calling into the destroyed screen.
		GUIGlobalEvent.Instance().OnSetBossFairlureInfo -= HandleSetBossFairlureInfo;
	}

	void HandleSetBossFairlureInfo(EType type, object parm)
	{
		m_accessor.m_spType.spriteName = "failure_" + type;
	}
}
