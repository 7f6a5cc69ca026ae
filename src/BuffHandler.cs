using System.Collections.Generic;

/// <summary>
/// The buffs on an actor.
/// </summary>
public class BuffHandler
{
	public readonly List<int> Buffs = new List<int>();

	/// <summary>Puts the buff on the actor; a time of -1 keeps it for the level.</summary>
	public void AddBuff(int buffID, Actor caster, int level, int time)
	{
		Buffs.Add(buffID);
	}
}
