/*
 * Builds and parses a TCP message with command 603 that holds the same move fields as the move
 * request: regions, slots, both item records and bagType, followed by response. All are written
 * and read in that order after the head.
 */
using UnityEngine;
using System;

public class GCMoveItemResponse : MsgBase
{
	public const UInt16 wCmd = 603;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	public Int32 rgnSrc;
	public Int32 rgnTgt;
	public Byte slotSrc;
	public Byte slotTgt;
	/// <summary>
	/// Both records are allocated here, so reads and writes always have an object.
	/// </summary>
	public ItemInMsg_CSharp itemSrc = new ItemInMsg_CSharp();
	public ItemInMsg_CSharp itemTgt = new ItemInMsg_CSharp();
	public Int32 bagType;
	public Int32 response;
	public GCMoveItemResponse()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 10 = two Int32 regions + two byte slots. Then come two item records, 4 for bagType, 4
		// for response and 20 for the head.
		return (UInt16)(10 + ItemInMsg_CSharp.GetMsgLen() + ItemInMsg_CSharp.GetMsgLen() + 4 + 4 + 20);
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
		msgHead.Write(response);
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
		// response is last on the wire, after bagType.
		msgHead.Read(inByteArray,inLen, ref response);
        return true;
	}
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}		
