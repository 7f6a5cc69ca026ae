using System;

public class PetData
{
	public UInt16 petType;
	public UInt32 exp;
	public byte evolutionLevel;
	public UInt32 petMaxHp;

	public static ushort GetMsgLen()
	{
		// 2 + 4 + 1 + 4 = 11.
		return 11;
	}

	/// <summary>The pet's id as the client knows it; not on the wire.</summary>
	public uint id;
}
