/*
 * Carries evtToken as TCP command 3135 in a fixed 256-byte slot after the head. GetBytes and
 * FromByteArray both pass the same width, 256, so the total length stays constant.
 */
using System;

public class CGHG365QueryEvtTokenReq : MsgBase
{
	public const ushort wCmd = 3135;
	public const bool isTCP = true;
	public string evtToken;
	public MsgHead msgHead = new MsgHead();
	
	public CGHG365QueryEvtTokenReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 276 is the 20-byte head plus the 256-byte token slot, whatever the string's actual
		// length.
		return 276;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(256, evtToken);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, 256, ref evtToken);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
