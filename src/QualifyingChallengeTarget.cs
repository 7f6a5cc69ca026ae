/*
 * A qualifying challenge target on the wire, 53 bytes; targetName counts as a fixed 26-byte field.
 */
using System;

public class QualifyingChallengeTarget
{
	public UInt64 targetId;
	public string targetName;
	public Byte targetClass;
	public Byte targetLevel;
	public UInt32 targetRank;
	public UInt32 targetFightingCapable;
	public Int32 targetType;
	public Byte targetVipLev;
	public UInt32 targetRobotDataId;

	public static ushort GetMsgLen()
	{
		// 53 = 8 + 26 (targetName) + 1 + 1 + 4 + 4 + 4 + 1 + 4.
		return 53;
	}
}
