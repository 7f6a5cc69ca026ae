/*
 * Fixed-size TCP command 3121 whose body is the single byte nouse. It is written after the head in
 * GetBytes and read back in FromByteArray.
 */
using System;

public class CGCrossBattleStatusReq : MsgBase
{
	public const ushort wCmd = 3121;
	public const bool isTCP = true;
	public byte nouse;
	public MsgHead msgHead = new MsgHead();
	
	public CGCrossBattleStatusReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 21 is 20 head bytes plus the one byte of nouse.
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
