/*
 * Carries a group result and two fixed arrays of four reward items as TCP command 3119. The
 * constructor fills every slot before IncKeyMsgSeq. GetBytes writes selfGroupResult, winRewards
 * and then loseRewards, and FromByteArray reads them in that order.
 */
using System;

public class GCCrossBattleEndNoti : MsgBase
{
	public const ushort wCmd = 3119;
	public const bool isTCP = true;
	public int selfGroupResult;
	public MsgHead msgHead = new MsgHead();
	public CrossBattleEndRewardItem[] winRewards = new CrossBattleEndRewardItem[4];
	public CrossBattleEndRewardItem[] loseRewards = new CrossBattleEndRewardItem[4];
	
	
	public GCCrossBattleEndNoti()
	{
		// Each slot gets an object so that whole-array Write and Read never meet a null element;
		// the bound 4 must match both array sizes and the multiplier in GetMsgLen.
		for(int i = 0; i < 4; i++)
		{
			winRewards[i] = new CrossBattleEndRewardItem();
		}
		
		for(int i = 0; i < 4; i++)
		{
			loseRewards[i] = new CrossBattleEndRewardItem();
		}
		
		
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// Length is 4 (int result) + 4 items for winRewards + 4 items for loseRewards + 20 head
		// bytes, computed in int and then cast, so a total above 65535 would wrap.
		return (UInt16)(4 + (UInt16)(4 * CrossBattleEndRewardItem.GetMsgLen()) + (UInt16)(4 * CrossBattleEndRewardItem.GetMsgLen()) + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(selfGroupResult);
		
		
		msgHead.Write(winRewards);
		
		msgHead.Write(loseRewards);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref selfGroupResult);
		
		
		msgHead.Read(inByteArray, inLen, ref winRewards);
		msgHead.Read(inByteArray, inLen, ref loseRewards);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
