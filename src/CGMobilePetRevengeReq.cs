/*
 * Serializes and parses the TCP message 1795 carrying a bool outcome and the uint revengeSeqId.
 * The bool goes first on the wire and the uint second, in both GetBytes and FromByteArray.
 */
using UnityEngine;
using ProtoBuf;

public class CGMobilePetRevengeReq : MsgBase
{
	public	const	ushort	wCmd = 1795;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	bool	revengeSucc;
	public	uint	revengeSeqId;

	public CGMobilePetRevengeReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 20 plus 1 for the bool and 4 for the uint.
		return	25;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(revengeSucc);
		msgHead.Write(revengeSeqId);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref revengeSucc);
		msgHead.Read(inByteArray, inLen, ref revengeSeqId);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	CGMobilePetRevengeReq
