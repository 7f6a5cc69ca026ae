/*
 * Sends two positions, a player ID and an index as TCP command 3129. The fields are written and
 * read in this order: startPos, endPos, toCheckPlayerID, toCheckIndex. Command 3130 uses the same
 * layout with one extra uint appended.
 */
using System;

public class GCMobileCopyMoveInfoCheckReq : MsgBase
{
	public const ushort wCmd = 3129;
	public const bool isTCP = true;
	public ulong toCheckPlayerID;
	public uint toCheckIndex;
	public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Both positions are constructed together with the message, so they hold instances before
	/// serialization.
	/// </summary>
	public PosInMsg_CSharp startPos = new PosInMsg_CSharp();
	public PosInMsg_CSharp endPos = new PosInMsg_CSharp();
	
	public GCMobileCopyMoveInfoCheckReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// Length is two PosInMsg_CSharp sizes + 8 (ulong ID) + 4 (uint index) + 20 head bytes;
		// unlike command 3130, there is no result field.
		return (UInt16)(PosInMsg_CSharp.GetMsgLen() + PosInMsg_CSharp.GetMsgLen() + 8 + 4 + 20);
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
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		msgHead.Read(inByteArray, inLen, ref startPos);
		
		msgHead.Read(inByteArray, inLen, ref endPos);
		
		msgHead.Read(inByteArray, inLen, ref toCheckPlayerID);
		
		msgHead.Read(inByteArray, inLen, ref toCheckIndex);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
