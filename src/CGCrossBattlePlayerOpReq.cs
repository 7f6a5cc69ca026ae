/*
 * Serializes an operation type plus two unsigned arguments as TCP command 3115. GetBytes stamps
 * the head with length and command, then writes opType, opArg and opArg2. FromByteArray reads the
 * head and then the same three fields in the same order, so the two lists must change together.
 */
using System;

public class CGCrossBattlePlayerOpReq : MsgBase
{
	public const ushort wCmd = 3115;
	public const bool isTCP = true;
	public int opType;
	public uint opArg;
	public uint opArg2;
	public MsgHead msgHead = new MsgHead();
	
	public CGCrossBattlePlayerOpReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 32 is 20 head bytes (the amount other messages add explicitly) plus three 4-byte fields.
		return 32;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(opType);
		
		msgHead.Write(opArg);
		
		msgHead.Write(opArg2);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref opType);
		
		msgHead.Read(inByteArray, inLen, ref opArg);
		
		msgHead.Read(inByteArray, inLen, ref opArg2);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
