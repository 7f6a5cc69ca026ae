/*
 * Sends a refresh level, a current activeness value and five box records as TCP command 3132. The
 * constructor fills all five slots before IncKeyMsgSeq. GetBytes writes lastRefreshLevel,
 * curActiveness and the box array in that order, and FromByteArray reads them in the same order.
 */
using System;

public class GCDailyTaskActivenessInfoRst : MsgBase
{
	public const ushort wCmd = 3132;
	public const bool isTCP = true;
	public ushort lastRefreshLevel;
	public uint curActiveness;
	public MsgHead msgHead = new MsgHead();
	public DailyTaskActivenessBoxInfo[] curActivenessBoxList = new DailyTaskActivenessBoxInfo[5];
	
	
	public GCDailyTaskActivenessInfoRst()
	{
		// Creates all five records, because the whole array is always serialized and the 5 must
		// match both the array size and GetMsgLen.
		for(int i = 0; i < 5; i++)
		{
			curActivenessBoxList[i] = new DailyTaskActivenessBoxInfo();
		}
		
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 6 is the 2-byte ushort lastRefreshLevel plus the 4-byte uint curActiveness, added to
		// five box records and 20 head bytes.
		return (UInt16)(6 + (UInt16)(5 * DailyTaskActivenessBoxInfo.GetMsgLen()) + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(lastRefreshLevel);
		
		msgHead.Write(curActiveness);
		
		
		msgHead.Write(curActivenessBoxList);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref lastRefreshLevel);
		
		msgHead.Read(inByteArray, inLen, ref curActiveness);
		
		
		msgHead.Read(inByteArray, inLen, ref curActivenessBoxList);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
