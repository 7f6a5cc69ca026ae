/*
 * Gamepad button that can report whether its world position lies inside screen bounds held by
 * MenuPlatform.
 */
using UnityEngine;

public class GamepadButton : MonoBehaviour
{
	private MenuPlatform mp = MenuPlatform.Ins;

	public int index;
	public bool isBackButton;

	public bool InScreenCenter()
	{
		Vector3 buttonPos = transform.position; 
		// Each bounds vector keeps the minimum in x and the maximum in y. The checks are strict,
		// so a button exactly on an edge counts as outside.
		if(buttonPos.x > mp.NGUIXScreenWorldSpaceVector.x && buttonPos.x < mp.NGUIXScreenWorldSpaceVector.y)
		{
			if(buttonPos.y > mp.NGUIYScreenWorldSpaceVector.x && buttonPos.y < mp.NGUIYScreenWorldSpaceVector.y)
			{
					Debug.Log("In the Screen!!!");
					return true;
			}
		}

		Debug.Log("Out the Screen!!!");
			return false;
	}

}
