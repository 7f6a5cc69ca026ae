/*
 * Builds and parses a TCP message with command 623 that carries passTime (UInt32) and then stars
 * (one byte).
 */
using UnityEngine;
using System;

public class GCMobileCopyTimeAndStarNtf : MsgBase
{
	public const UInt16 wCmd = 623;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	public UInt32 passTime;
	public Byte stars;
	public GCMobileCopyTimeAndStarNtf()
    {
		this.msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
    {
		// 25 = 20 head bytes + 4 for passTime + 1 for stars.
		return 25;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
    {
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		msgHead.Write(passTime);
		msgHead.Write(stars);
		return msgHead.innerBuf; 
	}
	
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		msgHead.Read(inByteArray,inLen, ref passTime);
		msgHead.Read(inByteArray,inLen, ref stars); 
		return true;
    }     
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
