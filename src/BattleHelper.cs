/// <summary>
/// The battle's sounds: the background music playing and the voices said over it.
/// </summary>
public static class BattleHelper
{
	/// <summary>The level's own background music, and the one playing now.</summary>
	public static string LevelBGMusic;
	public static string BGMusic;
	/// <summary>The voice said last.</summary>
	public static string Voice;

	public static void PlayBGMusic(string name) { BGMusic = name; }

	/// <summary>Back to the level's own music after a screen's.</summary>
	public static void ResetLevelBGMusic() { BGMusic = LevelBGMusic; }

	public static void PlayVoice(string name) { Voice = name; }
}
