using UnityEngine;

/// <summary>
/// An entry of the activity list.
/// </summary>
public class OpenActivityTaskElement : MonoBehaviour
{
	/// <summary>Enables the button, or greys it out and disables it.</summary>
	public static void SetBtnBlack(bool enable, UIButton btn)
	{
		btn.isEnabled = enable;
	}
}
