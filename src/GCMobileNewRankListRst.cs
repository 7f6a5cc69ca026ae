/*
 * Serializes and parses the TCP message 3101: a rank list type, a page number, five
 * NewRankListItemStruct entries and an end flag. Wire order is rankListType, pageIndex, items,
 * isEnd, and FromByteArray reads exactly that.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobileNewRankListRst : MsgBase
{
	public	const	ushort	wCmd = 3101;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	int	rankListType;
	public	byte	pageIndex;
	public	bool	isEnd;
	public	NewRankListItemStruct[]	items = new NewRankListItemStruct[5];

	public GCMobileNewRankListRst()
	{
		// Creates all five entries so the array is populated before any write or read.
		for(int i=0; i<5; i++)
		{
			items[i] = new NewRankListItemStruct();
		}
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 5 is 4 for rankListType plus 1 for pageIndex; then five item lengths, 1 for isEnd and
		// 20.
		return	(ushort)(5+((ushort)(5*NewRankListItemStruct.GetMsgLen()))+1+20);
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(rankListType);
		msgHead.Write(pageIndex);
		msgHead.Write(items);
		msgHead.Write(isEnd);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref rankListType);
		msgHead.Read(inByteArray, inLen, ref pageIndex);
		msgHead.Read(inByteArray, inLen, ref items);
		msgHead.Read(inByteArray, inLen, ref isEnd);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobileNewRankListRst
