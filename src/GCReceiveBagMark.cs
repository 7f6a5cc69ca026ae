/*
 * Builds and parses a TCP message with command 613 that carries mark, unlockEndGrid_Normal,
 * listLen and bagType, written and read in that order after the head.
 */
using UnityEngine;
using System;

public class GCReceiveBagMark : MsgBase
{
	public const UInt16 wCmd = 613;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	public UInt32 mark;
	public UInt32 unlockEndGrid_Normal;
	public UInt32 listLen;
	public Int32 bagType;
	public GCReceiveBagMark()
    {
		this.msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
    {
		// 36 = 20 head bytes + 4 fields × 4 bytes.
		return 36;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
    {
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		msgHead.Write(mark);
		msgHead.Write(unlockEndGrid_Normal);
		msgHead.Write(listLen);
		msgHead.Write(bagType);
		return msgHead.innerBuf; 
	}
	
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref mark);
		msgHead.Read(inByteArray, inLen, ref unlockEndGrid_Normal);
		// listLen is only a number here. This message reads no list.
		msgHead.Read(inByteArray, inLen, ref listLen);
		msgHead.Read(inByteArray, inLen, ref bagType);
		return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
