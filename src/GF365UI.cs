/*
 * Menu with two mutually exclusive buttons, chosen by the content string passed to SetUI. A toggle
 * flips a check sprite. Every button path ends in CloseOnClick, which hides the menu. InitMenuProc
 * must run first, because it fetches the accessor that all the handlers use.
 */
using UnityEngine;

public class GF365UI : UILogicBase<GF365UI> {

		private GF365Accessor    _accessor ;
		private string evtToken = string.Empty;
		protected override GUIMenuConfig.E_UINameType MyMenuType
		{
			get
			{
				return GUIMenuConfig.E_UINameType.MenuGF365 ;
			}
		}
		protected override bool NeedInUIList
		{
			get
			{
				return false ;
			}
		}
		protected override E_Gamepad_Type gamepadType
		{
			get { return E_Gamepad_Type.None ; }
		}
		
		protected override void InitMenuProc()
		{
			base.InitMenuProc();
			if ( uiCtrlObj != null )
			{
				_accessor = uiCtrlObj.GetComponent<GF365Accessor>() ;
			}
			// Uses the same depth and render-queue start as GamepadUI.
			GUIHelper.SetSepicelDepth( GetWinObj().transform, GetWinObj().GetComponent<UIPanel>(), 19 );
			GUIHelper.SetRenderQueue( GetWinObj().GetComponent<UIPanel>(), GUIMenuConfig.E_RenderQueueStartAt.Gamepad );
		}
		
		protected override void DestroyMenuProc()
		{
			base.DestroyMenuProc();
		}

		/// <summary>
		/// Only the literal "AllNotHaveToken" enables FirstBt and clears evtToken. Any other
		/// string, including an empty one, enables AttendBt instead and is kept as evtToken.
		/// </summary>
		public void SetUI(string content)
		{
			if(content == "AllNotHaveToken")
			{
				_accessor.FirstBt.isEnabled = true;
				_accessor.AttendBt.isEnabled = false;
				evtToken  = string.Empty;
			}
			else
			{
				_accessor.FirstBt.isEnabled = false;
				_accessor.AttendBt.isEnabled = true;
				evtToken = content;
			}


		}

		public void FirstOnClick()
		{
			Debug.LogError("第一次参加");
			CloseOnClick();
		}
	
		public void AttendOnClick()
		{
			Debug.LogError("参加活动");
			CloseOnClick();
		}
	
		public void ToggleOnClick()
		{
			Debug.LogError("一天之内要不要显示");
			// The toggle state lives only in the sprite's enabled flag, and CloseOnClick reads it
			// from there.
			var temp = _accessor.ToggleSprite.enabled;
			_accessor.ToggleSprite.enabled = !temp;
		}
		
		public void CloseOnClick()
		{
			Debug.LogError("关闭界面");

			if(_accessor.ToggleSprite.enabled)
			{
			}
			Hide ( true ) ;
		}
}
