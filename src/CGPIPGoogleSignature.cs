/*
 * Sends signature as TCP command 3127 in a fixed 256-byte slot. Its layout is identical to command
 * 3126; only wCmd and the field name differ.
 */
using System;

public class CGPIPGoogleSignature : MsgBase
{
	public const ushort wCmd = 3127;
	public const bool isTCP = true;
	public string signature;
	public MsgHead msgHead = new MsgHead();
	
	public CGPIPGoogleSignature()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 276 is the 20-byte head plus the 256-byte slot passed to Write and Read.
		return 276;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(256, signature);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, 256, ref signature);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
