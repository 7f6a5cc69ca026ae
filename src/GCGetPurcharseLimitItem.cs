/// <summary>
/// Message 1962 carrying a 26-byte tagName, one OperateActionTaskPurcharse and a one-byte
/// isFirstDay, in that order on the wire. The constructor creates item so it exists before either
/// direction runs.
/// </summary>
public class GCGetPurcharseLimitItem : MsgBase
{
	// msg command
	public const ushort wCmd = 1962;

	public const bool isTCP = true;


	public string tagName;
	public OperateActionTaskPurcharse	item;
	public bool isFirstDay;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public GCGetPurcharseLimitItem()
	{
		item = new OperateActionTaskPurcharse();

		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// The terms are 26 for tagName, the OperateActionTaskPurcharse size, 1 for isFirstDay and
		// the fixed 20.
		return (ushort)(26 + OperateActionTaskPurcharse.GetMsgLen() + 1 + 20) ;	//20带这个消息体的长度
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(26, tagName);
		msgHead.Write(item);
		msgHead.Write(isFirstDay);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// 26 must match both the write width and the 26 in GetMsgLen.
		msgHead.Read(inByteArray, inLen, 26, ref tagName);
		msgHead.Read(inByteArray, inLen, ref item);
		msgHead.Read(inByteArray, inLen, ref isFirstDay);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
