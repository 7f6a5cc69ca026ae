/*
 * Serializes and parses the TCP message 1796 carrying the same bool and uint as message 1795,
 * followed by a soul fragment id and count. The first two fields keep that message's order, bool
 * then uint.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobilePetRevengeRst : MsgBase
{
	public	const	ushort	wCmd = 1796;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	bool	revengeSucc;
	public	uint	revengeSeqId;
	public	byte	soulFragmentId;
	public	byte	soulFragmentNum;

	public GCMobilePetRevengeRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 27 is 20 plus 1 for the bool, 4 for revengeSeqId and 1 each for the two fragment bytes.
		return	27;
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
		msgHead.Write(soulFragmentId);
		msgHead.Write(soulFragmentNum);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref revengeSucc);
		msgHead.Read(inByteArray, inLen, ref revengeSeqId);
		msgHead.Read(inByteArray, inLen, ref soulFragmentId);
		msgHead.Read(inByteArray, inLen, ref soulFragmentNum);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobilePetRevengeRst
