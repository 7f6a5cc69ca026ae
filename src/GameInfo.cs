using System;

/// <summary>
/// What the client knows of the game it is in.
/// </summary>
public class GameInfo : TSingleton<GameInfo>
{
	/// <summary>The moment the game's second counts start from.</summary>
	public static readonly DateTime TIME_START = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);

	/// <summary>The kind of level being played.</summary>
	public ELevelType LevelType;
	/// <summary>The frame rate measured in the last level; 0 when none was measured.</summary>
	public float LastLevelFPS;
	/// <summary>Whether the server runs the level (a team copy) rather than the client alone.</summary>
	public bool IsServerControl;
}
