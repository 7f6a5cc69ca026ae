/*
 * Serializes and parses the TCP message 1778, whose body is one byte defeatRate read back after
 * the head.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobileFightingDefeatRateRst : MsgBase
{
	public	const	ushort	wCmd = 1778;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	byte	defeatRate;

	public GCMobileFightingDefeatRateRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 20 plus one byte; as a byte, defeatRate holds 0 to 255.
		return	21;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(defeatRate);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		// Head first, then defeatRate; the call returns true in every case.
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref defeatRate);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobileFightingDefeatRateRst
