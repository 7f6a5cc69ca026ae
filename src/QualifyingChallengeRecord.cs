/*
 * One entry of the player's qualifying challenge history on the wire, 51 bytes, with targetName
 * counted as a fixed 26.
 */
using System;

public class QualifyingChallengeRecord
{
	public Boolean challengeSuccess;
	public UInt32 challengeChangedRank;
	public UInt32 challengeTime;
	public UInt64 targetRoleId;
	public string targetName;
	public Byte targetClass;
	public Byte targetLevel;
	public Int32 targetType;
	public Boolean activeChallenge;
	public Byte targetVipLev;

	public static ushort GetMsgLen()
	{
		// 51 = 1 + 4 + 4 + 8 + 26 (targetName) + 1 + 1 + 4 + 1 + 1.
		return 51;
	}
}
