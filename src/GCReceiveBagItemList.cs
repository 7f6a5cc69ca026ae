/*
 * Builds and parses a TCP message with command 615 that holds 11 item records, ListNumber, mark,
 * bagType and result. The items come first on the wire, even though ListNumber is declared before
 * them.
 */
using UnityEngine;
using System;

public class GCReceiveBagItemList : MsgBase
{
	public const UInt16 wCmd = 615;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	public UInt32 ListNumber;
	/// <summary>
	/// Fixed at 11 slots, each filled in the constructor. GetMsgLen counts all 11.
	/// </summary>
	public ItemInMsg_CSharp[] itemList = new ItemInMsg_CSharp[11];
	public UInt32 mark;
	public Int32 bagType;
	public Int32 result;
	
	public GCReceiveBagItemList()
    {
        for (int i = 0; i < 11; ++i)
        {
            itemList[i] = new ItemInMsg_CSharp();
        }

        this.msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
    {
        // 11 item records + 4 bytes each for ListNumber, mark, bagType and result + 20 for the
        // head. For example, with 10-byte items this gives 110 + 16 + 20 = 146.
        return (UInt16)((UInt16)(11 * ItemInMsg_CSharp.GetMsgLen()) + 4 + 4 + 4 + 4 + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
    {
		msgHead.SetHead(GetMsgLen(), wCmd);

		// itemList goes first even though ListNumber is declared above it. FromByteArray keeps the
		// same order.
		msgHead.Write(itemList);
        msgHead.Write(ListNumber);
		msgHead.Write(mark);
		msgHead.Write(bagType);
		msgHead.Write(result);
		return msgHead.innerBuf; 
	}
	
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray,inLen, ref itemList);
        msgHead.Read(inByteArray,inLen, ref ListNumber);
		msgHead.Read(inByteArray,inLen, ref mark);
		msgHead.Read(inByteArray,inLen, ref bagType);
		msgHead.Read(inByteArray,inLen, ref result);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
