using UnityEngine;

/// <summary>
/// The battle's effects: the fight's end animation.
/// </summary>
public static class BattleHelper
{
	/// <summary>Plays the victory or defeat animation of the fight's end (the PVP one for bPVP).</summary>
	public static GameObject ShowFightEndAnim(bool bWin, bool bPVP = false)
	{
		string name = (bPVP ? "PvpFightEnd" : "FightEnd") + (bWin ? "Win" : "Lose");
		GameObject go = Object.Instantiate(Resources.Load("Prefabs/UI/" + name)) as GameObject;
		go.name = name;
		if (_Level.Instance() != null)
			go.transform.parent = _Level.Instance().transform;
		return go;
	}
}
