/*
 * Sends a fixed pair of place-item records as TCP command 3117. Both records are created in the
 * constructor before IncKeyMsgSeq, and the array is the whole body in GetBytes and FromByteArray.
 */
using System;

public class GCCrossBattlePlaceItemInfoNoti : MsgBase
{
	public const ushort wCmd = 3117;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	public CrossBattlePlaceItemInfo[] placeItemList = new CrossBattlePlaceItemInfo[2];
	
	
	public GCCrossBattlePlaceItemInfoNoti()
	{
		for(int i = 0; i < 2; i++)
		{
			// Every slot gets an instance so that whole-array serialization finds no null entries.
			placeItemList[i] = new CrossBattlePlaceItemInfo();
		}
		
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// Length is two CrossBattlePlaceItemInfo sizes plus the 20-byte head.
		return (UInt16)((UInt16)(2 * CrossBattlePlaceItemInfo.GetMsgLen()) + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(placeItemList);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref placeItemList);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
