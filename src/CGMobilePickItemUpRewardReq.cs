/*
 * Serializes and parses the TCP message 1779 carrying one uint rewardId after the head; GetMsgLen
 * gives 24, which is 20 plus the 4 bytes of rewardId.
 */
using UnityEngine;
using ProtoBuf;

public class CGMobilePickItemUpRewardReq : MsgBase
{
	public	const	ushort	wCmd = 1779;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	uint	rewardId;

	public CGMobilePickItemUpRewardReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		return	24;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(rewardId);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		// Reads the head first, then rewardId; the result is true whatever the reads find.
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref rewardId);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	CGMobilePickItemUpRewardReq
