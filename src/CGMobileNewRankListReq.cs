/*
 * Serializes and parses the TCP message 3100 holding a rank list type and a page. FromByteArray
 * reads fields in the order GetBytes writes them: int rankListType, then byte pageIndex.
 */
using UnityEngine;
using ProtoBuf;

public class CGMobileNewRankListReq : MsgBase
{
	public	const	ushort	wCmd = 3100;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	int	rankListType;
	public	byte	pageIndex;

	public CGMobileNewRankListReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 20 plus 4 for rankListType and 1 for pageIndex gives 25; any new field's size must be
		// added here too.
		return	25;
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
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref rankListType);
		msgHead.Read(inByteArray, inLen, ref pageIndex);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	CGMobileNewRankListReq
