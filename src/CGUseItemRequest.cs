/*
 * Builds and parses a TCP message with command 604 that names an item to use: the item record, its
 * one-byte position in the bag, bagType and usedNum. The fields go after the head in declaration
 * order and are read back the same way.
 */
using UnityEngine;
using System;
using System.Security.Cryptography.X509Certificates;



public class CGUseItemRequest : MsgBase
{
	public const UInt16 wCmd = 604;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Allocated here, so GetBytes and FromByteArray always have an object to write from or read
	/// into.
	/// </summary>
	public ItemInMsg_CSharp toUseItem = new ItemInMsg_CSharp();
	public Byte itemPosInBag;
	public Int32 bagType;
    public UInt32 usedNum;
	public CGUseItemRequest()
    {
        this.msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
    {
		// Item record + 1 for itemPosInBag + 4 for bagType + 4 for usedNum + 20 for the head.
		return (UInt16)(ItemInMsg_CSharp.GetMsgLen() + 1 + 4 + 4 + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
        msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(toUseItem);
		msgHead.Write(itemPosInBag);
		msgHead.Write(bagType);
        msgHead.Write(usedNum);
		return msgHead.innerBuf; 
	}
	
    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		msgHead.Read(inByteArray,inLen, ref toUseItem);
		msgHead.Read(inByteArray,inLen, ref itemPosInBag);
		msgHead.Read(inByteArray,inLen, ref bagType);
        msgHead.Read(inByteArray, inLen, ref usedNum);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
