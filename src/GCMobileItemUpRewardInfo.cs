/*
 * Serializes and parses the TCP message 1781 with one uint, pickFlags, read as a bit mask.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobileItemUpRewardInfo : MsgBase
{
	public	const	ushort	wCmd = 1781;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	/// <summary>
	/// Being a uint it holds 32 flag bits; for example 5 (binary 101) has bits 0 and 2 set.
	/// </summary>
	public	uint	pickFlags;  //按位为1代表可领取

	public GCMobileItemUpRewardInfo()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 20 plus 4 for pickFlags.
		return	24;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(pickFlags);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref pickFlags);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobileItemUpRewardInfo
