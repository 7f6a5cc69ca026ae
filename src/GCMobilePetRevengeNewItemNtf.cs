/*
 * Serializes and parses the TCP message 1797 whose body is one PetRevengeInfo, the same struct
 * that message 1794 lists five at a time.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobilePetRevengeNewItemNtf : MsgBase
{
	public	const	ushort	wCmd = 1797;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	PetRevengeInfo	newRevengeItem = new PetRevengeInfo();

	public GCMobilePetRevengeNewItemNtf()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// One PetRevengeInfo length plus 20; the entry is created at declaration so it exists
		// before any write or read.
		return	(ushort)(PetRevengeInfo.GetMsgLen()+20);
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(newRevengeItem);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref newRevengeItem);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobilePetRevengeNewItemNtf
