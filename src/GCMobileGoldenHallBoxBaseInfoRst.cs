/*
 * Serializes and parses the TCP message 1792 carrying four remaining counts, one byte each, and
 * the uint goldCastSpecialEndTime. The counts are written wood, silver, gold, mix, then the uint,
 * and FromByteArray reads the same sequence.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobileGoldenHallBoxBaseInfoRst : MsgBase
{
	public	const	ushort	wCmd = 1792;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	/// <summary>
	/// Each count is a byte, so a remaining count above 255 cannot be sent.
	/// </summary>
	public	byte	woodLeftCount;
	public	byte	silverLeftCount;
	public	byte	goldLeftCount;
	public	byte	mixLeftCount;
	public	uint	goldCastSpecialEndTime;

	public GCMobileGoldenHallBoxBaseInfoRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 28 is 20 plus four one-byte counts plus 4 for goldCastSpecialEndTime.
		return	28;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(woodLeftCount);
		msgHead.Write(silverLeftCount);
		msgHead.Write(goldLeftCount);
		msgHead.Write(mixLeftCount);
		msgHead.Write(goldCastSpecialEndTime);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref woodLeftCount);
		msgHead.Read(inByteArray, inLen, ref silverLeftCount);
		msgHead.Read(inByteArray, inLen, ref goldLeftCount);
		msgHead.Read(inByteArray, inLen, ref mixLeftCount);
		msgHead.Read(inByteArray, inLen, ref goldCastSpecialEndTime);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobileGoldenHallBoxBaseInfoRst
