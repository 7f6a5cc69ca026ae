/*
 * TCP command 3131 with a one-byte body, unuse. GetBytes writes it after the head, and
 * FromByteArray reads it from the same position.
 */
using System;

public class CGDailyTaskActivenessInfoReq : MsgBase
{
	public const ushort wCmd = 3131;
	public const bool isTCP = true;
	public byte unuse;
	public MsgHead msgHead = new MsgHead();
	
	public CGDailyTaskActivenessInfoReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 21 is the 20-byte head plus the single byte of unuse.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(unuse);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref unuse);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
