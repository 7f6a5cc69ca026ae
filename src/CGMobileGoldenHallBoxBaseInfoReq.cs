/*
 * Serializes and parses the TCP message 1791, whose whole body is the bool unusedArg written after
 * the head. FromByteArray reads the head, then that bool, and returns true without checking either
 * read.
 */
using UnityEngine;
using ProtoBuf;

public class CGMobileGoldenHallBoxBaseInfoReq : MsgBase
{
	public	const	ushort	wCmd = 1791;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	bool	unusedArg;

	public CGMobileGoldenHallBoxBaseInfoReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 20 plus one byte for the bool.
		return	21;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(unusedArg);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref unusedArg);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	CGMobileGoldenHallBoxBaseInfoReq
