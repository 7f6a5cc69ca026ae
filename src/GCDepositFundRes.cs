// 充值结果



public class GCDepositFundRes : MsgBase
{
	// msg command
	public const ushort wCmd = 1934;

	public const bool isTCP = true;


	/// <summary>
	/// resCode is a 4-byte int, the only field on the wire.
	/// </summary>
	public int			resCode;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public GCDepositFundRes()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 4 bytes for resCode plus the fixed 20 gives 24.
		return 4 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(resCode);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// The read takes the same 4-byte int GetBytes wrote. The method returns true in every
		// case.
		msgHead.Read(inByteArray, inLen, ref resCode);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
