/*
 * Holds a level byte and three arrays created at the sizes GetMsgLen counts; resizing any of them
 * changes the message length.
 */
using System;

public class SingleEquipGatherData
{
	public Byte currentLevel;
	public UInt32[] angerSkills = new UInt32[3];
	public UInt32[] attrs = new UInt32[7];
	public Boolean[] pickRewardFlags = new Boolean[10];

	public static ushort GetMsgLen()
	{
		// 51 = currentLevel 1 + 3 * 4 (angerSkills) + 7 * 4 (attrs) + 10 * 1 (pickRewardFlags).
		return 51;
	}
}
