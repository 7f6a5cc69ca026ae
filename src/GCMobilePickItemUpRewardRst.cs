/*
 * Serializes and parses the TCP message 1780 carrying a uint rewardId, as message 1779 does, plus
 * the int result code pickRst.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobilePickItemUpRewardRst : MsgBase
{
	public	const	ushort	wCmd = 1780;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	uint	rewardId;
	public int      pickRst;// 0成功 1无此道具

	public GCMobilePickItemUpRewardRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 28 is 20 plus 4 for rewardId and 4 for pickRst.
		return	28;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(rewardId);
		msgHead.Write(pickRst);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		// rewardId is read before pickRst, matching the write order in GetBytes.
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref rewardId);
		msgHead.Read(inByteArray, inLen, ref pickRst);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobilePickItemUpRewardRst
