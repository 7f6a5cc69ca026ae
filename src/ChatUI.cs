/// <summary>
/// The chat screen.
/// </summary>
public class ChatUI : UILogicBase<ChatUI>
{
	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuChat; }
	}

	/// <summary>The chat's close button: hides the chat.</summary>
	public void CloseChatOnClick()
	{
		Hide(true);
	}
}
