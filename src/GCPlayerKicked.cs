/*
 * Holds a kick notice for command 58: a text reason in a fixed 64-byte slot, followed by an int
 * error code.
 */
using UnityEngine;

public class GCPlayerKicked : MsgBase
{
	public const ushort wCmd = 58;
	public const bool isTCP = true;

	//!本次踢人的原因
	public string kickReason;
	//!本次踢出玩家的原因
	public int errorCode;
	public MsgHead msgHead = new MsgHead();

	public GCPlayerKicked()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		return 88;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// This 64 has to match the 64 passed to Read and the 64 counted in the length, 88 = 20 +
		// 64 + 4.
		msgHead.Write(64, kickReason);
		msgHead.Write(errorCode);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen,64,  ref kickReason);
		msgHead.Read(inByteArray,inLen, ref errorCode);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
