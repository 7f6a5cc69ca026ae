/*
 * Serializes and parses the TCP message 1793, whose body is the one byte nullArg written right
 * after SetHead.
 */
using UnityEngine;
using ProtoBuf;

public class CGMobilePetRevengeListReq : MsgBase
{
	public	const	ushort	wCmd = 1793;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	byte	nullArg;

	public CGMobilePetRevengeListReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 20 plus the one byte of nullArg; this is also the total length GetBytes passes to
		// SetHead.
		return	21;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(nullArg);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref nullArg);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	CGMobilePetRevengeListReq
