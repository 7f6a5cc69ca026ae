/*
 * Serializes and parses the TCP message 3102, whose body is the single byte nouse; it is still
 * written and read, so the length counts it.
 */
using UnityEngine;
using ProtoBuf;

public class CGMobileNewRankListSelfRankReq : MsgBase
{
	public	const	ushort	wCmd = 3102;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	byte	nouse;

	public CGMobileNewRankListSelfRankReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 20 plus one byte for nouse.
		return	21;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(nouse);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref nouse);
		return	true;
	}

	/// <summary>
	/// Only delegates to msgHead; no body field is touched.
	/// </summary>
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	CGMobileNewRankListSelfRankReq
