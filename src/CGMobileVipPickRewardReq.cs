/*
 * Serializes and parses the TCP message 1799 holding a byte vipLevel and a bool isDailyReward.
 * vipLevel is written before isDailyReward, and FromByteArray reads them back in that order.
 */
using UnityEngine;
using ProtoBuf;

public class CGMobileVipPickRewardReq : MsgBase
{
	public	const	ushort	wCmd = 1799;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	byte	vipLevel;
	public bool     isDailyReward;

	public CGMobileVipPickRewardReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 20 plus one byte each for vipLevel and isDailyReward.
		return	22;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(vipLevel);
        msgHead.Write(isDailyReward);
        return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref vipLevel);
        msgHead.Read(inByteArray, inLen, ref isDailyReward);
        return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	CGMobileVipPickRewardReq
