/*
 * Serializes and parses the TCP message 3103 holding an int rankListType and two uints, selfRank
 * and selfRankValue, written and read in that order after the head.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobileNewRankListSelfRankRst : MsgBase
{
	public	const	ushort	wCmd = 3103;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	int	rankListType;
	public	uint	selfRank;
	public	uint	selfRankValue;

	public GCMobileNewRankListSelfRankRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 32 is 20 plus three 4-byte fields: rankListType, selfRank and selfRankValue.
		return	32;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(rankListType);
		msgHead.Write(selfRank);
		msgHead.Write(selfRankValue);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		// Reading in another order would swap selfRank and selfRankValue, since both are uints at
		// adjacent offsets.
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref rankListType);
		msgHead.Read(inByteArray, inLen, ref selfRank);
		msgHead.Read(inByteArray, inLen, ref selfRankValue);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobileNewRankListSelfRankRst
