/*
 * Holds a floor, a player's name, id, level, fight, two UInt64 times, energy and job, plus their
 * fixed message length.
 */
using System;

public class OccupantInfoInTower
{
	public UInt32 floor;
	public string playerName;
	public UInt64 playerUID;
	public byte playerLevel;
	public UInt32 playerFight;
	public UInt64 remainTime;
	public UInt64 protectEndTime;
	public UInt32 pvpEnergyNum;
	public Int32 playerJob;

	/// <summary>
	/// The constant must change with any field's type or the name's byte width.
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 + 26 (playerName) + 8 + 1 + 4 + 8 + 8 + 4 + 4 = 67.
		return 67;
	}
}
