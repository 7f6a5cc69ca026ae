using UnityEngine;

/// <summary>
/// A countdown shown on a label.
/// </summary>
public class TimeCoolDown : MonoBehaviour
{
	/// <summary>Hears the seconds left as the countdown runs, and its end.</summary>
	public System.Action<float> OnUpdateTime;
	public System.Action OnFinish;
}
