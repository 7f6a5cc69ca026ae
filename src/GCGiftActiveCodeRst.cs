/// <summary>
/// Message 1940 returning a single 4-byte int, errorCode, written after the head and read from the
/// same place.
/// </summary>
public class GCGiftActiveCodeRst : MsgBase
{
	// msg command
	public const ushort wCmd = 1940;

	public const bool isTCP = true;


	public int			errorCode;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public GCGiftActiveCodeRst()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 4 bytes for errorCode plus the fixed 20 gives 24.
		return 4 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(errorCode);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref errorCode);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
