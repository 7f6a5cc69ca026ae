/*
 * Sends a status type and a seconds count as TCP command 3122. statusType precedes seconds in both
 * GetBytes and FromByteArray.
 */
using System;

public class GCCrossBattleStatusRst : MsgBase
{
	public const ushort wCmd = 3122;
	public const bool isTCP = true;
	public int statusType;
	public uint seconds;
	public MsgHead msgHead = new MsgHead();
	
	public GCCrossBattleStatusRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 28 is 20 head bytes + 4 for the int statusType + 4 for the uint seconds.
		return 28;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(statusType);
		
		msgHead.Write(seconds);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref statusType);
		
		msgHead.Read(inByteArray, inLen, ref seconds);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
