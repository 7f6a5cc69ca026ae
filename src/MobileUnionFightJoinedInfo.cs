/*
 * A union id with five joined-member slots, each created in the constructor; the length counts all
 * five, whether they are filled or not.
 */
using System;

public class MobileUnionFightJoinedInfo
{
	public UInt32 unionId;
	public MobileUnionFightJoinedMember[] partiList = new MobileUnionFightJoinedMember[5];

	public MobileUnionFightJoinedInfo()
	{
		for (int i = 0; i < 5; i++)
		{
			partiList[i] = new MobileUnionFightJoinedMember();
		}
	}

	public static ushort GetMsgLen()
	{
		// 4 (unionId) + 5 members.
		return (ushort)(4 + 5 * MobileUnionFightJoinedMember.GetMsgLen());
	}
}
