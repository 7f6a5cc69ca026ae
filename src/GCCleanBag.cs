/*
 * Builds and parses a TCP message with command 607 whose payload is the Int32 result.
 */
using UnityEngine;
using System;
using System.Security.Cryptography.X509Certificates;

public class GCCleanBag : MsgBase
{
	public const UInt16 wCmd = 607;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
    public Int32 result;
	public GCCleanBag()
    {
        // Like every message class here, the constructor calls IncKeyMsgSeq once.
        this.msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
    {
		// 24 = 20 head bytes + 4 for result.
		return 24;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
        msgHead.SetHead(GetMsgLen(), wCmd);

		msgHead.Write(result);
		return msgHead.innerBuf; 
	}
	
    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		msgHead.Read(inByteArray,inLen, ref result);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
