/*
 * Serializes and parses the TCP message 1819: a page number, five UnionRankListItem entries and an
 * end flag, with the same layout as message 1786 but another item type. Wire order is pageIndex,
 * items, isEnd.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobileUnionRankListRst : MsgBase
{
	public	const	ushort	wCmd = 1819;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	byte	pageIndex;    //页码，用于稚嫩排序
	public	bool	isEnd;    //是否分页结束了
	public	UnionRankListItem[]	items = new UnionRankListItem[5];  //排行榜数据，5*5

	public GCMobileUnionRankListRst()
	{
		// Creates every one of the five entries before items is written or read.
		for(int i=0; i<5; i++)
		{
			items[i] = new UnionRankListItem();
		}
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 1 for pageIndex, five item lengths, 1 for isEnd, plus 20.
		return	(ushort)(1+((ushort)(5*UnionRankListItem.GetMsgLen()))+1+20);
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(pageIndex);
		msgHead.Write(items);
		msgHead.Write(isEnd);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref pageIndex);
		msgHead.Read(inByteArray, inLen, ref items);
		msgHead.Read(inByteArray, inLen, ref isEnd);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobileUnionRankListRst
