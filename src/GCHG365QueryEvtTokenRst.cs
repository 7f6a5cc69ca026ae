/*
 * Sends an error code, a token in a fixed 256-byte slot and an end time as TCP command 3136. All
 * three fields are written and read in this order: errorCode, evtToken, evtEndTime.
 */
using System;

public class GCHG365QueryEvtTokenRst : MsgBase
{
	public const ushort wCmd = 3136;
	public const bool isTCP = true;
	public int errorCode;
	public string evtToken;
	public uint evtEndTime;
	public MsgHead msgHead = new MsgHead();
	
	public GCHG365QueryEvtTokenRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 284 is 20 head bytes + 4 (errorCode) + 256 (token slot) + 4 (evtEndTime).
		return 284;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(errorCode);
		
		msgHead.Write(256, evtToken);
		
		msgHead.Write(evtEndTime);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref errorCode);
		
		// The 256 width must match GetBytes; otherwise evtEndTime would be read from the wrong
		// offset.
		msgHead.Read(inByteArray, inLen, 256, ref evtToken);
		
		msgHead.Read(inByteArray, inLen, ref evtEndTime);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
