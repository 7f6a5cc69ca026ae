using UnityEngine;

/// <summary>
/// One row of the level table, Config/level: the level's type (which game mode plays it), its time
/// limit in seconds, how many monsters it spawns and where the players enter.
/// </summary>
public class LevelConfig
{
	public int ID;
	public ELevelType Type;
	public int Time;
	public int Monsters;
	public Vector3[] Entry;
	public float[] EntryYaw;
}
