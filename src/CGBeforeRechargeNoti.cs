/// <summary>
/// Message 1966 holding a single byte, cardID, which GetBytes packs after the head and
/// FromByteArray reads back at the same position.
/// </summary>
public class CGBeforeRechargeNoti : MsgBase
{
	// msg command
	public const ushort wCmd = 1966;

	public const bool isTCP = true;


	public byte			cardID;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public CGBeforeRechargeNoti()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 1 byte for cardID plus the fixed 20 gives 21. If cardID changes type, this term must
		// change with it.
		return 1 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(cardID);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref cardID);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
