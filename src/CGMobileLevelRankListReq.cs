/*
 * Serializes and parses the TCP message 1785, sending only pageIndex as one byte after the head,
 * so page numbers run from 0 to 255.
 */
using UnityEngine;
using ProtoBuf;

public class CGMobileLevelRankListReq : MsgBase
{
	public	const	ushort	wCmd = 1785;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	byte	pageIndex;

	public CGMobileLevelRankListReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 20 plus one byte for pageIndex; widening pageIndex would need this value changed to
		// match.
		return	21;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(pageIndex);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref pageIndex);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	CGMobileLevelRankListReq
