using System;

/// <summary>
/// What the client knows of the game it is in.
/// </summary>
public class GameInfo : TSingleton<GameInfo>
{
	/// <summary>The moment the game's second counts start from.</summary>
	public static readonly DateTime TIME_START = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);

	/// <summary>The kind of level being played.</summary>
	public ELevelType LevelType = ELevelType.Unknow;
	/// <summary>The frame rate measured in the last level; 0 when none was measured.</summary>
	public float LastLevelFPS;
	/// <summary>Whether the server runs the level (a team copy) rather than the client alone.</summary>
	public bool IsServerControl = true;

	/// <summary>How the player's actor fights by itself in a battle.</summary>
	public E_AutoBattle_Type AutoFightType;
	/// <summary>Seconds left in a timed fight; zero for an untimed one.</summary>
	public float LevelTimeLimit;
	/// <summary>The screen to come back to after the battle.</summary>
	public GUIMenuConfig.E_UINameType BeforeBattlePage;
	/// <summary>The level the player goes back to when a battle ends.</summary>
	public int DefaultCityID = 1;

	/// <summary>The fight is played by the client alone (against a copy of the opponent).</summary>
	public bool IsSolo;
	public uint PVPOpponentID;
	/// <summary>The reward the server told of last.</summary>
	public GCMobileGeneralRewardNtf m_RecentReward;
}
