using UnityEngine;

/// <summary>
/// The fight's helpers.
/// </summary>
public static class BattleHelper
{
	/// <summary>Plays a voice clip by its name.</summary>
	public static void PlayVoice(string voice)
	{
		Debug.Log("Voice: " + voice);
	}
}
