/*
 * Builds and parses a TCP message with command 807 whose payload is the Int32 bagType.
 */
using UnityEngine;
using System;

public class CGStartCleanBagReq : MsgBase
{
	public const UInt16 wCmd = 807;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	public Int32 bagType;
	public CGStartCleanBagReq()
    {
		this.msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
    {
		// 24 = 20 head bytes + 4 for bagType.
		return 24;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
    {
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		msgHead.Write(bagType);
		return msgHead.innerBuf; 
	}
	
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref bagType);
		return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
