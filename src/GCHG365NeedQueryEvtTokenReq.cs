/*
 * TCP command 3139 whose body is only the byte nouse, written after the head and read back at the
 * same position.
 */
using System;

public class GCHG365NeedQueryEvtTokenReq : MsgBase
{
	public const ushort wCmd = 3139;
	public const bool isTCP = true;
	public byte nouse;
	public MsgHead msgHead = new MsgHead();
	
	public GCHG365NeedQueryEvtTokenReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 21 is the 20-byte head plus the single byte of nouse.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(nouse);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref nouse);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
