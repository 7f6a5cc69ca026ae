/// <summary>
/// Message 1942 returning one 4-byte int, rstCode, written after the head and read from the same
/// position.
/// </summary>
public class GCUseScoopMineBuffRes : MsgBase
{
	// msg command
	public const ushort wCmd = 1942;

	public const bool isTCP = true;


	public int			rstCode;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public GCUseScoopMineBuffRes()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 4 bytes for rstCode plus the fixed 20 gives 24. Adding a field means adding its size
		// here.
		return 4 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(rstCode);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref rstCode);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
