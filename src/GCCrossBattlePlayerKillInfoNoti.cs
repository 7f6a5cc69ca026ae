/*
 * Sends a role UID and a kill count as TCP command 3128. roleUID is written and read first, then
 * killNum, in both directions.
 */
using System;

public class GCCrossBattlePlayerKillInfoNoti : MsgBase
{
	public const ushort wCmd = 3128;
	public const bool isTCP = true;
	public ulong roleUID;
	public uint killNum;
	public MsgHead msgHead = new MsgHead();
	
	public GCCrossBattlePlayerKillInfoNoti()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 32 is 20 head bytes + 8 for the ulong roleUID + 4 for the uint killNum.
		return 32;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(roleUID);
		
		msgHead.Write(killNum);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref roleUID);
		
		msgHead.Read(inByteArray, inLen, ref killNum);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
