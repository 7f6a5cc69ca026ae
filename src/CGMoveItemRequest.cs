/*
 * Builds and parses a TCP message with command 602 that describes an item move: source and target
 * region, source and target slot, both item records, and bagType. The wire order differs from the
 * declaration order. bagType is declared before the items but is written and read after them.
 */
using UnityEngine;
using System;

public class CGMoveItemRequest : MsgBase
{
	public const UInt16 wCmd = 602;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	public Int32 rgnSrc;
	public Int32 rgnTgt;	
	public Byte slotSrc;
	public Byte slotTgt;
	public Int32 bagType;
	/// <summary>
	/// Both item records are created up front, so GetBytes can write them and FromByteArray can
	/// read into them without a null check.
	/// </summary>
	public ItemInMsg_CSharp itemSrc = new ItemInMsg_CSharp();
	public ItemInMsg_CSharp itemTgt = new ItemInMsg_CSharp(); 
	public CGMoveItemRequest()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// 10 covers rgnSrc and rgnTgt (4 bytes each) and slotSrc and slotTgt (1 byte each). Then
		// come two item records, 4 for bagType and 20 for the head.
		return (UInt16)(10 + ItemInMsg_CSharp.GetMsgLen() + ItemInMsg_CSharp.GetMsgLen() + 4 + 20);
	}
	
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
        msgHead.SetHead(GetMsgLen(), wCmd);
        
		msgHead.Write(rgnSrc);
		msgHead.Write(rgnTgt);
		msgHead.Write(slotSrc);
		msgHead.Write(slotTgt);
		msgHead.Write(itemSrc);
		msgHead.Write(itemTgt);
		msgHead.Write(bagType);
		return msgHead.innerBuf; 
	}

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
	{       
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray,inLen, ref rgnSrc);
		msgHead.Read(inByteArray,inLen, ref rgnTgt);
		msgHead.Read(inByteArray,inLen, ref slotSrc);
		msgHead.Read(inByteArray,inLen, ref slotTgt);
		msgHead.Read(inByteArray,inLen, ref itemSrc);
		msgHead.Read(inByteArray,inLen, ref itemTgt);
		msgHead.Read(inByteArray,inLen, ref bagType);

        return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
