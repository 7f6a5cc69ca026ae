// 地宫颜值宝箱点击信息返回



public class GCOpenValueableBoxInfoRes : MsgBase
{
	// msg command
	public const ushort wCmd = 1972;

	public const bool isTCP = true;

	public MsgHead msgHead = new MsgHead();

	/// <summary>
	/// nextClickTime and todayOpenTimes are parallel arrays of 20, written one after the other.
	/// </summary>
	public uint[]		nextClickTime = new uint[20];
	public ushort[]		todayOpenTimes = new ushort[20];


	// structure initialize
	public GCOpenValueableBoxInfoRes()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 20 uints at 4 bytes plus 20 ushorts at 2 bytes plus the fixed 20 gives 80 + 40 + 20 =
		// 140.
		return 4*20 + 2*20 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(nextClickTime);
		msgHead.Write(todayOpenTimes);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// nextClickTime is read fully before todayOpenTimes, in the same order GetBytes writes
		// them.
		msgHead.Read(inByteArray, inLen, ref nextClickTime);
		msgHead.Read(inByteArray, inLen, ref todayOpenTimes);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
