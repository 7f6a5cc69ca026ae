/*
 * Sends a one-byte titleID as TCP command 3125, written after the head and read from the same
 * offset.
 */
using System;

public class GCTitleInvalidNoti : MsgBase
{
	public const ushort wCmd = 3125;
	public const bool isTCP = true;
	public byte titleID;
	public MsgHead msgHead = new MsgHead();
	
	public GCTitleInvalidNoti()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 21 is 20 head bytes plus the single byte of titleID.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(titleID);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref titleID);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
