// 玩家请求的提示面板信息



public class GCGetOperationActionTaskInfoInThePlayerRes : MsgBase
{
	// msg command
	public const ushort wCmd = 1932;

	public const bool isTCP = true;

	public MsgHead msgHead = new MsgHead();

	/// <summary>
	/// The array is fixed at 20 entries, and GetMsgLen multiplies by the same 20.
	/// </summary>
	public OperateActionTaskExeInfo[] allActionTask = new OperateActionTaskExeInfo[20];

	// structure initialize
	public GCGetOperationActionTaskInfoInThePlayerRes()
	{
		// Every slot receives an instance so that all 20 entries exist when the array is written
		// or read.
		for ( int i=0; i<20; ++i )
		{
			allActionTask[i] = new OperateActionTaskExeInfo();

		}

		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 20 entries times OperateActionTaskExeInfo.GetMsgLen() plus the fixed 20. The first 20 is
		// the entry count and the second the constant every message adds.
		return ( ushort )( 20 * OperateActionTaskExeInfo.GetMsgLen () + 20 );	//20带这个消息体的长度
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(allActionTask);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// The whole array is read in one call, matching the single array write in GetBytes.
		msgHead.Read(inByteArray, inLen, ref allActionTask);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
