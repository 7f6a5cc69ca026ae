/*
 * Builds and parses a TCP message with command 614 that carries mark and then bagType after the
 * head.
 */
using UnityEngine;
using System;

public class CGReceiveBagItemList : MsgBase
{
	public const UInt16 wCmd = 614;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	public UInt32 mark;
	public Int32 bagType;
	public CGReceiveBagItemList()
    {
		this.msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
    {
		// 28 = 20 head bytes + 4 for mark + 4 for bagType.
		return 28;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
    {
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		msgHead.Write(mark);
		msgHead.Write(bagType);
		return msgHead.innerBuf; 
	}
	
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// mark is read before bagType, as GetBytes writes them.
		msgHead.Read(inByteArray, inLen, ref mark);
		msgHead.Read(inByteArray, inLen, ref bagType);
		return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
