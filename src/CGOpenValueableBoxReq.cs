// 点击颜值宝箱请求



public class CGOpenValueableBoxReq : MsgBase
{
	// msg command
	public const ushort wCmd = 1967;

	public const bool isTCP = true;


	/// <summary>
	/// oneTime and paper are sent in this declaration order, one byte each.
	/// </summary>
	public bool			oneTime;
	public byte			paper;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public CGOpenValueableBoxReq()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 1 for oneTime plus 1 for paper plus the fixed 20 gives 22.
		return 1+1 + 20;	//20带这个消息体的长度
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(oneTime);
		msgHead.Write(paper);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// The reads must follow the write order in GetBytes, oneTime then paper, because each Read
		// takes no offset and picks up the next bytes.
		msgHead.Read(inByteArray, inLen, ref oneTime);
		msgHead.Read(inByteArray, inLen, ref paper);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
