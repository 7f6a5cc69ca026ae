using UnityEngine;

/// <summary>
/// The base of every screen: Show loads the menu's prefab through GUIHelper.LoadGUIPrefab and runs
/// InitMenuProc; Hide runs DestroyMenuProc and destroys the prefab's object, or only hides it.
/// </summary>
public abstract class UILogicBase<T> : MonoBehaviour
{
	protected GameObject uiCtrlObj;
	private bool m_isShow;

	protected abstract GUIMenuConfig.E_UINameType MyMenuType { get; }

	protected virtual bool NeedInUIList { get { return true; } }

	protected virtual bool NeedModal { get { return false; } }

	protected virtual bool GameCameraMark { get { return false; } }

	protected virtual E_Gamepad_Type gamepadType { get { return E_Gamepad_Type.None; } }

	public bool IsShow { get { return m_isShow; } }

	public GameObject GetWinObj() { return uiCtrlObj; }

	protected virtual void InitMenuProc() { }

	protected virtual void DestroyMenuProc() { }

	public virtual void Show()
	{
		if (m_isShow)
			return;
		if (uiCtrlObj == null)
			uiCtrlObj = GUIHelper.LoadGUIPrefab(MyMenuType);
		uiCtrlObj.SetActive(true);
		m_isShow = true;
		if (NeedInUIList)
			MenuPlatform.Ins.AddMenu(this);
		InitMenuProc();
		GUIGlobalEventHandler.Instance().RevieceOpenMenuEnum(MyMenuType);
	}

	public virtual void Hide(bool _destroy = true)
	{
		if (!m_isShow)
			return;
		m_isShow = false;
		MenuPlatform.Ins.RemoveMenu(this);
		DestroyMenuProc();
		GUIGlobalEventHandler.Instance().RevieceCloseMenuEnum(MyMenuType);
		if (_destroy)
		{
			Destroy(uiCtrlObj);
			uiCtrlObj = null;
		}
		else
		{
			uiCtrlObj.SetActive(false);
		}
	}
}
