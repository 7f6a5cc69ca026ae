/*
 * Serializes and parses the TCP message 1794: a page number, five PetRevengeInfo entries and a
 * last-page flag. On the wire pageIndex comes first, then revengeList, then isLastPage, matching
 * FromByteArray's read order.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobilePetRevengeListRst : MsgBase
{
	public	const	ushort	wCmd = 1794;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	byte	pageIndex;
	public	bool	isLastPage;
	public	PetRevengeInfo[]	revengeList = new PetRevengeInfo[5];

	public GCMobilePetRevengeListRst()
	{
		// Gives each of the five slots an object before revengeList is written or read.
		for(int i=0; i<5; i++)
		{
			revengeList[i] = new PetRevengeInfo();
		}
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 1 for pageIndex, five PetRevengeInfo lengths, 1 for isLastPage, plus 20.
		return	(ushort)(1+((ushort)(5*PetRevengeInfo.GetMsgLen()))+1+20);
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(pageIndex);
		msgHead.Write(revengeList);
		msgHead.Write(isLastPage);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref pageIndex);
		msgHead.Read(inByteArray, inLen, ref revengeList);
		msgHead.Read(inByteArray, inLen, ref isLastPage);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobilePetRevengeListRst
