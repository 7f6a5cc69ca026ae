/// <summary>
/// Message 1955 returning carnival tasks in chunks of three CarnivalTaskStruct entries, with start
/// and end flags, a 2-byte count and a setType. The write order differs from the field declaration
/// order, and FromByteArray mirrors the write order.
/// </summary>
public class GCCarnivalGetTaskListRst : MsgBase
{
	// msg command
	public const ushort wCmd = 1955;

	public const bool isTCP = true;


	public bool			isListStart;
	public bool			isListEnd;
	/// <summary>
	/// validEleNum is a separate 2-byte field. Nothing here checks it against the three slots of
	/// taskList.
	/// </summary>
	public ushort			validEleNum;
	public int				setType;

	public MsgHead msgHead = new MsgHead();

	public CarnivalTaskStruct[]	taskList = new CarnivalTaskStruct[3];


	// structure initialize
	public GCCarnivalGetTaskListRst()
	{	
		for ( int i=0; i<3; ++i)
		{
			taskList[i] = new CarnivalTaskStruct();
		}

		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// The terms follow write order: 1 isListStart, 1 isListEnd, 2 validEleNum, three
		// CarnivalTaskStruct entries, 4 setType, then the fixed 20.
		return (ushort)(1 + 1 + 2 + 3 * CarnivalTaskStruct.GetMsgLen() + 4 + 20 );	//20带这个消息体的长度
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(isListStart);
		msgHead.Write(isListEnd);
		msgHead.Write(validEleNum);
		// taskList sits between validEleNum and setType on the wire, although setType is declared
		// before it.
		msgHead.Write(taskList);
		msgHead.Write(setType);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref isListStart);
		msgHead.Read(inByteArray, inLen, ref isListEnd);
		msgHead.Read(inByteArray, inLen, ref validEleNum);
		msgHead.Read(inByteArray, inLen, ref taskList);
		msgHead.Read(inByteArray, inLen, ref setType);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
