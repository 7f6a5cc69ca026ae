/*
 * Non-modal overlay that moves a simulated cursor from gamepad input. InitMenuProc places the
 * cursor at the last clamped position (the origin before any move) and subscribes
 * SimulateCursorMove; DestroyMenuProc unsubscribes it. Each input step moves the cursor in NGUI
 * local space, clamps it to the virtual screen, converts it to pixels and broadcasts the result.
 */
using UnityEngine;

public class GamepadUI : UILogicBase<GamepadUI> {

	public GamepadAccessor m_accessor;

	private Vector3 simCursorPos;
	private Vector3 amendPos;
	private float simMoveSpeed = 300f;

	protected override E_Gamepad_Type gamepadType
	{
		get { return E_Gamepad_Type.None ; }
	}

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get
		{
			return GUIMenuConfig.E_UINameType.MenuGamepad ;
		}
	}

	protected override bool NeedModal
	{
		get
		{
			return false;
		}
	}

	protected override bool NeedInUIList
	{
		get
		{
			return false ;
		}
	}

	protected override void InitMenuProc()
	{
		base.InitMenuProc();
		if ( uiCtrlObj != null )
		{
			m_accessor = uiCtrlObj.GetComponent<GamepadAccessor>() ;
		}

		UIPanel panel = m_accessor.GetComponent<UIPanel>();
		if (panel != null) {
			GUIHelper.SetSepicelDepth( m_accessor.transform, panel, 19 );
			GUIHelper.SetRenderQueue( panel, GUIMenuConfig.E_RenderQueueStartAt.Gamepad );
		}
        m_accessor.m_simCursor.localPosition = amendPos;
		GUIGlobalEvent.Instance().OnSimulateCursorMove += SimulateCursorMove;

	}
	
	protected override void DestroyMenuProc()
	{
		base.DestroyMenuProc();
		GUIGlobalEvent.Instance().OnSimulateCursorMove -= SimulateCursorMove;
	}

	/// <summary>
	/// 模拟点击屏幕鼠标移动 
	/// </summary>
	private void SimulateCursorMove(float _x, float _y)
	{
		// Zero input after the cursor has moved re-sends the last screen position. Zero input
		// before any move still takes the move path, which leaves the cursor in place.
		if (_x == 0 && _y == 0 && simCursorPos != Vector3.zero) 
		{
			GUIGlobalEventHandler.Instance().SendSimCursorScreenPos(simCursorPos);
		}
		else
		{
			Vector3 localPos = m_accessor.m_simCursor.localPosition;
			// Speed is in local units per second of real time; for example, full input for 0.1 s
			// moves the cursor 30 units.
			localPos.x += _x * simMoveSpeed * RealTime.deltaTime;
			localPos.y += _y * simMoveSpeed * RealTime.deltaTime;

			localPos = ClampScreen(localPos);
			simCursorPos = CalulateNGUIPosToScreenPos(localPos);
			GUIGlobalEventHandler.Instance().SendSimCursorScreenPos(simCursorPos);
			m_accessor.m_simCursor.localPosition = localPos;
		}
	}

	private Vector3 ClampScreen(Vector3 pos)
	{
		// Limits the position to half the virtual width and height on each side of center.
		// amendPos keeps the result for the next InitMenuProc.
		amendPos = pos;
		amendPos.x = Mathf.Clamp(pos.x, MenuPlatform.Ins._virtualScreenWidth * -0.5f, MenuPlatform.Ins._virtualScreenWidth * 0.5f);
		amendPos.y = Mathf.Clamp(pos.y, MenuPlatform.Ins._virualScreeenHeight * -0.5f, MenuPlatform.Ins._virualScreeenHeight * 0.5f);
		return amendPos;
	}

	/// <summary>
    /// 将NGUI 局部坐标 映射到屏幕坐标
	/// </summary>
    private Vector3 CalulateNGUIPosToScreenPos(Vector3 NGUIPos)
	{
		// Shifts the origin from the center to the bottom-left corner, then scales virtual units
		// to pixels. For example, with a virtual width of 1280 on a 1920-pixel screen, local x 0
		// becomes 640 and then 960 pixels.
		Vector3 convertPos = NGUIPos + new Vector3(MenuPlatform.Ins._virtualScreenWidth * 0.5f , MenuPlatform.Ins._virualScreeenHeight * 0.5f , 0f);
		return new Vector3(Screen.width * convertPos.x / MenuPlatform.Ins._virtualScreenWidth , Screen.height * convertPos.y / MenuPlatform.Ins._virualScreeenHeight , 0f);
	}
}
