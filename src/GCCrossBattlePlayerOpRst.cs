/*
 * Sends the int errorCode as TCP command 3116, which is the only body field after the head.
 */
using System;

public class GCCrossBattlePlayerOpRst : MsgBase
{
	public const ushort wCmd = 3116;
	public const bool isTCP = true;
	public int errorCode;
	public MsgHead msgHead = new MsgHead();
	
	public GCCrossBattlePlayerOpRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 24 is the 20-byte head plus the 4-byte int errorCode.
		return 24;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(errorCode);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref errorCode);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
