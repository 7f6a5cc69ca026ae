/*
 * Builds and parses a TCP message with command 605 that carries the item record toUseItem followed
 * by the Int32 useResult.
 */
using UnityEngine;
using System;

public class GCUseItemResponse : MsgBase
{
	public const UInt16 wCmd = 605;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Allocated here, so FromByteArray can read into it by ref.
	/// </summary>
	public ItemInMsg_CSharp toUseItem = new ItemInMsg_CSharp();
	public Int32 useResult;
	public GCUseItemResponse()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
    {
		// Item record + 4 for useResult + 20 for the head.
		return (UInt16)(ItemInMsg_CSharp.GetMsgLen() + 4 + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
        msgHead.SetHead(GetMsgLen(), wCmd);

		msgHead.Write(toUseItem);
		msgHead.Write(useResult);
		return msgHead.innerBuf; 
	}
	
    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		msgHead.Read(inByteArray,inLen, ref toUseItem);
		msgHead.Read(inByteArray,inLen, ref useResult);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
