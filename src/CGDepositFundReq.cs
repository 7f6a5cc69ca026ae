// 发起充钱



public class CGDepositFundReq : MsgBase
{
	// msg command
	public const ushort wCmd = 1933;

	public const bool isTCP = true;


	/// <summary>
	/// fundType goes on the wire as a 4-byte int, which is the 4 counted in GetMsgLen.
	/// </summary>
	public int			fundType;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public CGDepositFundReq()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 4 bytes for fundType plus the fixed 20 gives 24.
		return 4 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(fundType);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// The read must use the same int width that GetBytes wrote, or every later byte would be
		// misaligned.
		msgHead.Read(inByteArray, inLen, ref fundType);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
