// 地宫颜值宝箱点击信息请求



public class CGOpenValueableBoxInfoReq : MsgBase
{
	// msg command
	public const ushort wCmd = 1971;

	public const bool isTCP = true;


	/// <summary>
	/// As with the other one-field requests, the content is the single bool unable.
	/// </summary>
	public bool			unable;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public CGOpenValueableBoxInfoReq()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 1 byte for unable plus the fixed 20 gives 21. Adding a field means adding its size here
		// as well.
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
		// FromByteArray reads the one bool after HeadFromByte and returns true in every case.
		msgHead.Read(inByteArray, inLen, ref unable);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
