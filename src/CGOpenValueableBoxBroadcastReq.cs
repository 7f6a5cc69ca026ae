// 颜值宝箱开启物品广播



public class CGOpenValueableBoxBroadcastReq : MsgBase
{
	// msg command
	public const ushort wCmd = 1969;

	public const bool isTCP = true;


	/// <summary>
	/// unable is the only payload, a single byte on the wire.
	/// </summary>
	public bool			unable;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public CGOpenValueableBoxBroadcastReq()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 1 byte for unable plus the fixed 20 gives 21.
		return 1 + 20;	//20带这个消息体的长度
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(unable);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// The single bool is read right after HeadFromByte, and the method returns true regardless
		// of what it found.
		msgHead.Read(inByteArray, inLen, ref unable);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
