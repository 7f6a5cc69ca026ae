/*
 * One worn item's type and level, 3 bytes; RemotePlayerInfoForMC holds eight of them, 24 bytes.
 */
using System;

public class RemotePlayerEquipInfoForMC
{
	public UInt16 itemType;
	public Byte itemLev;

	public static ushort GetMsgLen()
	{
		// 3 = itemType 2 + itemLev 1.
		return 3;
	}
}
