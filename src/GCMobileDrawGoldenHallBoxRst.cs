/*
 * Serializes and parses the TCP message 1790 for a box draw: the box type, the draw count, a
 * result code and ten drawn items held as two parallel arrays. Index i of drawedItemType and
 * drawedItemNum pairs a type with its count.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobileDrawGoldenHallBoxRst : MsgBase
{
	public	const	ushort	wCmd = 1790;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	int	boxType;
	public	byte	requestNum;    //抽多发个数
	public	int	rst;    //0应允 1类型不正确 2还没到时间 3钻石不满足 4元宝不足  5今日免费次数已用尽
	public	ushort[]	drawedItemType = new ushort[10];    //stOpenBoxResult类型
	public	uint[]	drawedItemNum = new uint[10];    //stOpenBoxResult个数

	public GCMobileDrawGoldenHallBoxRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 89 is 20 plus 4 (boxType), 1 (requestNum), 4 (rst), 10 x 2 for the ushort types and 10 x
		// 4 for the uint counts; all ten slots are counted whatever requestNum is, so resizing
		// either array changes this.
		return	89;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(boxType);
		msgHead.Write(requestNum);
		msgHead.Write(rst);
		msgHead.Write(drawedItemType);
		msgHead.Write(drawedItemNum);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref boxType);
		msgHead.Read(inByteArray, inLen, ref requestNum);
		msgHead.Read(inByteArray, inLen, ref rst);
		msgHead.Read(inByteArray, inLen, ref drawedItemType);
		msgHead.Read(inByteArray, inLen, ref drawedItemNum);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobileDrawGoldenHallBoxRst
