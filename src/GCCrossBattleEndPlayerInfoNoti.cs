/*
 * Sends the byte eleNum followed by a fixed array of ten player records as TCP command 3123. The
 * constructor creates all ten records before IncKeyMsgSeq, and GetBytes and FromByteArray process
 * eleNum first and then the whole array.
 */
using System;

public class GCCrossBattleEndPlayerInfoNoti : MsgBase
{
	public const ushort wCmd = 3123;
	public const bool isTCP = true;
	public byte eleNum;
	public MsgHead msgHead = new MsgHead();
	public CrossBattleEndPlayerInfo[] players = new CrossBattleEndPlayerInfo[10];
	
	
	public GCCrossBattleEndPlayerInfoNoti()
	{
		// Fills all ten slots, because all ten are written and read regardless of eleNum's value.
		for(int i = 0; i < 10; i++)
		{
			players[i] = new CrossBattleEndPlayerInfo();
		}
		
		
		
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// Length is 1 (eleNum) + 10 records + 20 head bytes; the 10 must stay equal to the array
		// size.
		return (UInt16)(1 + (UInt16)(10 * CrossBattleEndPlayerInfo.GetMsgLen()) + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(eleNum);
		
		
		msgHead.Write(players);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref eleNum);
		
		
		msgHead.Read(inByteArray, inLen, ref players);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
