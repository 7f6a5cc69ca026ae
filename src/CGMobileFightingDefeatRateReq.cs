/*
 * Serializes and parses the TCP message 1777, whose body is the single byte unuseArg. Each
 * construction advances the head's key sequence through IncKeyMsgSeq, and PrepareForResend hands
 * resend handling to msgHead.
 */
using UnityEngine;
using ProtoBuf;

public class CGMobileFightingDefeatRateReq : MsgBase
{
	public	const	ushort	wCmd = 1777;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	byte	unuseArg;

	public CGMobileFightingDefeatRateReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 20 plus the one byte of unuseArg, which is still written and read.
		return	21;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(unuseArg);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref unuseArg);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	CGMobileFightingDefeatRateReq
