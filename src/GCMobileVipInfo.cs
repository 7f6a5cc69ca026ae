/*
 * Serializes and parses the TCP message 1798 whose body is one VipData, created at declaration so
 * it exists before any write or read.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobileVipInfo : MsgBase
{
	public	const	ushort	wCmd = 1798;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	VipData	vipData = new VipData();

	public GCMobileVipInfo()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// VipData's own length plus 20; changing VipData's layout changes this message's length
		// with it.
		return	(ushort)(VipData.GetMsgLen()+20);
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(vipData);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref vipData);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobileVipInfo
