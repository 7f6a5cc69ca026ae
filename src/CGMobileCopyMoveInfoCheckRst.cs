/*
 * Carries two positions, a player ID, an index and a check result as TCP command 3130. GetBytes
 * writes startPos, endPos, toCheckPlayerID, toCheckIndex and checkResult in that order, and
 * FromByteArray reads them in the same order. The layout is GCMobileCopyMoveInfoCheckReq's with
 * checkResult appended.
 */
using System;

public class CGMobileCopyMoveInfoCheckRst : MsgBase
{
	public const ushort wCmd = 3130;
	public const bool isTCP = true;
	public ulong toCheckPlayerID;
	public uint toCheckIndex;
	public uint checkResult;
	public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// startPos and endPos are constructed with the object, so both hold an instance before either
	/// GetBytes or FromByteArray runs.
	/// </summary>
	public PosInMsg_CSharp startPos = new PosInMsg_CSharp();
	public PosInMsg_CSharp endPos = new PosInMsg_CSharp();
	
	public CGMobileCopyMoveInfoCheckRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// Length is two PosInMsg_CSharp sizes + 8 (ulong ID) + 4 (index) + 4 (result) + 20 head
		// bytes; if the position size grows, the total follows it automatically.
		return (UInt16)(PosInMsg_CSharp.GetMsgLen() + PosInMsg_CSharp.GetMsgLen() + 8 + 4 + 4 + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(startPos);
		
		msgHead.Write(endPos);
		
		msgHead.Write(toCheckPlayerID);
		
		msgHead.Write(toCheckIndex);
		
		msgHead.Write(checkResult);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref startPos);
		
		msgHead.Read(inByteArray, inLen, ref endPos);
		
		msgHead.Read(inByteArray, inLen, ref toCheckPlayerID);
		
		msgHead.Read(inByteArray, inLen, ref toCheckIndex);
		
		msgHead.Read(inByteArray, inLen, ref checkResult);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
