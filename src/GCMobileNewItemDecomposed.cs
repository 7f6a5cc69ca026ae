/*
 * Serializes and parses the TCP message 1782 giving one item as a ushort type and a uint count.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobileNewItemDecomposed : MsgBase
{
	public	const	ushort	wCmd = 1782;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	/// <summary>
	/// Being a ushort, type ids above 65535 cannot be sent.
	/// </summary>
	public	ushort	newItemType;
	public	uint	newItemNum;

	public GCMobileNewItemDecomposed()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 26 is 20 plus 2 for the ushort newItemType and 4 for the uint newItemNum.
		return	26;
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(newItemType);
		msgHead.Write(newItemNum);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref newItemType);
		msgHead.Read(inByteArray, inLen, ref newItemNum);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobileNewItemDecomposed
