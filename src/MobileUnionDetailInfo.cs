/*
 * Extends a union's simple info, which is created with the object, with the owner's UID, applyCond
 * and unionMoney.
 */
using System;

public class MobileUnionDetailInfo
{
	public MobileUnionSimpleInfo simpleInfo = new MobileUnionSimpleInfo();
	public UInt64 ownerRoleUID;
	public Int32 applyCond;
	public UInt32 unionMoney;

	public static ushort GetMsgLen()
	{
		// simpleInfo + 8 + 4 + 4.
		return (ushort)(MobileUnionSimpleInfo.GetMsgLen() + 8 + 4 + 4);
	}
}
