/*
 * Sends exactly two group-change records as TCP command 3124. The constructor creates both records
 * before IncKeyMsgSeq, and the array is the only body field written by GetBytes and read by
 * FromByteArray.
 */
using System;

public class GCCrossBattleGroupInfoNoti : MsgBase
{
	public const ushort wCmd = 3124;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	public CrossBattleGroupChgInfo[] chgInfoList = new CrossBattleGroupChgInfo[2];
	
	
	public GCCrossBattleGroupInfoNoti()
	{
		for(int i = 0; i < 2; i++)
		{
			// Pre-creating both elements means the array passed to Write and Read has no null
			// entries.
			chgInfoList[i] = new CrossBattleGroupChgInfo();
		}
		
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// Length is two CrossBattleGroupChgInfo sizes plus 20 head bytes, so it tracks that type's
		// own size.
		return (UInt16)((UInt16)(2 * CrossBattleGroupChgInfo.GetMsgLen()) + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(chgInfoList);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref chgInfoList);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
