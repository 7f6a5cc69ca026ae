/// <summary>
/// Message 1958 carrying one byte, carnivalID, which is written after the head and read back from
/// the same place.
/// </summary>
public class CGCarnivalRewardReq : MsgBase
{
	// msg command
	public const ushort wCmd = 1958;

	public const bool isTCP = true;


	public byte			carnivalID;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public CGCarnivalRewardReq()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		return 1 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(carnivalID);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// carnivalID is a byte, so it only holds 0 to 255. The 1 in GetMsgLen reflects that
		// one-byte size.
		msgHead.Read(inByteArray, inLen, ref carnivalID);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
