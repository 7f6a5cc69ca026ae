/*
 * Sends a box ID as TCP command 3133. GetBytes writes the head and then the ushort boxID, and
 * FromByteArray reverses those steps.
 */
using System;

public class CGDailyTaskActivenessRewardReq : MsgBase
{
	public const ushort wCmd = 3133;
	public const bool isTCP = true;
	public ushort boxID;
	public MsgHead msgHead = new MsgHead();
	
	public CGDailyTaskActivenessRewardReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 22 is the 20-byte head plus the 2-byte ushort boxID.
		return 22;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(boxID);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref boxID);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
