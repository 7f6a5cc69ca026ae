/*
 * Builds and parses a TCP message with command 808 whose only payload is bagType, written right
 * after the head.
 */
using UnityEngine;
using System;

public class CGEndCleanBagReq : MsgBase
{
	public const UInt16 wCmd = 808;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	public Int32 bagType;
	public CGEndCleanBagReq()
    {
		// Each new instance calls IncKeyMsgSeq on its own head exactly once.
		this.msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
    {
		// 20 bytes for the head plus 4 for the Int32 bagType. This value must change if a field is
		// added.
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
