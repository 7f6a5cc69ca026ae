/// <summary>
/// The screens' sound effects.
/// </summary>
public static class GUISFXHelper
{
	/// <summary>Plays the sound effect of that type; the engine stand-in has no sound, so it is logged.</summary>
	public static void PlaySFX(E_SfxType type)
	{
		Logger.Log("SFX " + type);
	}
}
