using UnityEngine;

public partial class GUIGlobalEventHandler
{
	/// <summary>The gamepad's simulated cursor stands at this screen position: NGUI takes it as the
	/// place of the last touch.</summary>
	public void SendSimCursorScreenPos(Vector3 screenPos)
	{
		UICamera.lastTouchPosition = new Vector2(screenPos.x, screenPos.y);
	}
}
