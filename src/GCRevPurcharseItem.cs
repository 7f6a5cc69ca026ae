/// <summary>
/// Message 1965 returning a single 4-byte int, result, through the same head, write and read
/// sequence.
/// </summary>
public class GCRevPurcharseItem : MsgBase
{
	// msg command
	public const ushort wCmd = 1965;

	public const bool isTCP = true;


	public int			result;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public GCRevPurcharseItem()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 4 bytes for result plus the fixed 20 gives 24.
		return 4 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(result);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref result);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
