/*
 * Carries evtToken as TCP command 3137 in a fixed 256-byte slot. The field and its width match
 * command 3135, so only wCmd tells the two messages apart on the wire.
 */
using System;

public class CGHG365SaveEvtTokenReq : MsgBase
{
	public const ushort wCmd = 3137;
	public const bool isTCP = true;
	public string evtToken;
	public MsgHead msgHead = new MsgHead();
	
	public CGHG365SaveEvtTokenReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 276 is 20 head bytes plus the 256-byte slot, the same as the 256 passed to Write and
		// Read.
		return 276;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(256, evtToken);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, 256, ref evtToken);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
