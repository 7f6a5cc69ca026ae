/*
 * Serializes and parses the TCP message 1789 holding a box type and a draw count. GetBytes writes
 * boxType then requestNum after the head, and FromByteArray must read them back in that same
 * order.
 */
using UnityEngine;
using ProtoBuf;

public class CGMobileDrawGoldenHallBoxReq : MsgBase
{
	public	const	ushort	wCmd = 1789;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	int	boxType;    //宝箱类型atBoxType
	public	byte	requestNum;    //抽的发数，抽随机宝箱才有用

	public CGMobileDrawGoldenHallBoxReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// Fixed length: 20 on top of the body, plus 4 for the int boxType and 1 for the byte
		// requestNum.
		return	25;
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
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref boxType);
		msgHead.Read(inByteArray, inLen, ref requestNum);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	CGMobileDrawGoldenHallBoxReq
