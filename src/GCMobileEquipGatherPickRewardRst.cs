/*
 * Serializes and parses the TCP message 1776 holding an int result code plus a set index and a
 * level, each one byte. Fields go on the wire in declaration order: rst, setIndex, level.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobileEquipGatherPickRewardRst : MsgBase
{
	public	const	ushort	wCmd = 1776;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	int	rst;    //0成功，1已经领过了，2已经去过宝库中摇过宝无法领取，3已经去过英灵中摇过宝无法领取
	public	byte	setIndex;    //0~3
	/// <summary>
	/// Stored as a byte, so n is at most 255.
	/// </summary>
	public	byte	level;    //0~n

	public GCMobileEquipGatherPickRewardRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 26 is 20 plus 4 for rst and 1 each for setIndex and level.
		return	26;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(rst);
		msgHead.Write(setIndex);
		msgHead.Write(level);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref rst);
		msgHead.Read(inByteArray, inLen, ref setIndex);
		msgHead.Read(inByteArray, inLen, ref level);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobileEquipGatherPickRewardRst
