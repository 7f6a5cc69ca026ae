/*
 * Sends a box ID and an error code as TCP command 3134. boxID comes before errorCode in both
 * GetBytes and FromByteArray.
 */
using System;

public class GCDailyTaskActivenessRewardRst : MsgBase
{
	public const ushort wCmd = 3134;
	public const bool isTCP = true;
	public ushort boxID;
	public uint errorCode;
	public MsgHead msgHead = new MsgHead();
	
	public GCDailyTaskActivenessRewardRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 26 is 20 head bytes + 2 for the ushort boxID + 4 for the uint errorCode.
		return 26;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(boxID);
		
		msgHead.Write(errorCode);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref boxID);
		
		msgHead.Read(inByteArray, inLen, ref errorCode);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
