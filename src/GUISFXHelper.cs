using UnityEngine;

/// <summary>
/// Plays the screens' sound effects, from Sound/.
/// </summary>
public static class GUISFXHelper
{
	public static void PlaySFX(E_SfxType type)
	{
		BattleHelper.PlayVoice(type.ToString());
	}
}
