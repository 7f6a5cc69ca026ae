using UnityEngine;

/// <summary>
/// The fight's helpers: its effects, its end animation, its background music and its voices.
/// </summary>
public static class BattleHelper
{
	/// <summary>Plays the victory or defeat animation of the fight's end (the PVP one for bPVP);
	/// the fight's level timer stops.</summary>
	public static GameObject ShowFightEndAnim(bool bWin, bool bPVP = false)
	{
		GUIGlobalEvent.Instance().ShowLevelTimer(0, GameInfo.Instance().LevelType, null);
		string name = (bPVP ? "PvpFightEnd" : "FightEnd") + (bWin ? "Win" : "Lose");
		GameObject go = Object.Instantiate(Resources.Load("Prefabs/UI/" + name)) as GameObject;
		go.name = name;
		if (_Level.Instance() != null)
			go.transform.parent = _Level.Instance().transform;
		return go;
	}

	/// <summary>Plays the effect of the path at the place for the time given.</summary>
	public static VFX PlayVFX(string path, float time, Vector3 pos, Quaternion rot, bool bLoop = false)
	{
		GameObject go = Object.Instantiate(Resources.Load(path)) as GameObject;
		go.transform.position = pos;
		go.transform.rotation = rot;
		return go.AddComponent<VFX>();
	}

	/// <summary>The level's own background music, and the one playing now.</summary>
	public static string LevelBGMusic;
	public static string BGMusic;
	/// <summary>The voice said last (the engine stand-in has no audio: nothing is heard).</summary>
	public static string Voice;

	public static void PlayBGMusic(string name) { BGMusic = name; }

	/// <summary>Back to the level's own music after a screen's.</summary>
	public static void ResetLevelBGMusic() { BGMusic = LevelBGMusic; }

	public static void PlayVoice(string name) { Voice = name; }
}
