// 重置扫荡次数



public class CGResetSweepNumReq : MsgBase
{
	// msg command
	public const ushort wCmd = 1937;

	public const bool isTCP = true;


	/// <summary>
	/// worldMapID is a 4-byte uint, the 4 counted in GetMsgLen.
	/// </summary>
	public uint			worldMapID;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public CGResetSweepNumReq()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 4 bytes for worldMapID plus the fixed 20 gives 24.
		return 4 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(worldMapID);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// The read uses the uint width GetBytes wrote. The method returns true whatever the input.
		msgHead.Read(inByteArray, inLen, ref worldMapID);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
