/*
 * One recharge offer on the wire, 30 bytes, with unitType counted as a fixed 6 bytes.
 */
using System;

public class RechargeListItem
{
	public UInt32 cardID;
	public UInt32 cardType;
	public UInt32 needMoney;
	public string unitType;
	public UInt32 getCrystal;
	public UInt32 getExtCrystal;
	public UInt32 extCrystalType;

	public static ushort GetMsgLen()
	{
		// 30 = 4 + 4 + 4 + 6 (unitType) + 4 + 4 + 4.
		return 30;
	}
}
