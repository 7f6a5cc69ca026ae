/*
 * Serializes and parses the TCP message 1787, whose body is one uint roleRank following the head.
 * The constructor calls IncKeyMsgSeq, so every instance does so, even one made only to parse
 * incoming bytes.
 */
using UnityEngine;
using ProtoBuf;

public class CGMobileLevelRankListTargetInfoReq : MsgBase
{
	public	const	ushort	wCmd = 1787;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	uint	roleRank;

	public CGMobileLevelRankListTargetInfoReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 20 plus 4 for the uint.
		return	24;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(roleRank);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref roleRank);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	CGMobileLevelRankListTargetInfoReq
