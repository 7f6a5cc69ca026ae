/*
 * TCP command 3118 whose body is the single byte unuse. GetBytes writes it after the head, and
 * FromByteArray reads it back at the same offset.
 */
using System;

public class CGMobile5StarReq : MsgBase
{
	public const ushort wCmd = 3118;
	public const bool isTCP = true;
	public byte unuse;
	public MsgHead msgHead = new MsgHead();
	
	public CGMobile5StarReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 21 is 20 head bytes plus the one byte of unuse.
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
