/*
 * Sends orderInfo as TCP command 3126 in a fixed 256-byte string slot after the head. Write and
 * Read use the same width, which keeps the message length constant at 276.
 */
using System;

public class CGPIPGoogleOrderInfo : MsgBase
{
	public const ushort wCmd = 3126;
	public const bool isTCP = true;
	public string orderInfo;
	public MsgHead msgHead = new MsgHead();
	
	public CGPIPGoogleOrderInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 276 is 20 head bytes plus the 256-byte slot holding orderInfo.
		return 276;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(256, orderInfo);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, 256, ref orderInfo);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
