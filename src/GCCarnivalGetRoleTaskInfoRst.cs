/// <summary>
/// Message 1957 carrying a fixed array of 40 CarnivalRoleTaskInfo entries followed by a 4-byte
/// setType. The constructor fills every slot before use, and the length is derived from the entry
/// size.
/// </summary>
public class GCCarnivalGetRoleTaskInfoRst : MsgBase
{
	// msg command
	public const ushort wCmd = 1957;

	public const bool isTCP = true;

	public CarnivalRoleTaskInfo[] taskInfoList = new CarnivalRoleTaskInfo[40];
	public int setType;

	public MsgHead msgHead = new MsgHead();

	// structure initialize
	public GCCarnivalGetRoleTaskInfoRst()
	{
		// Every one of the 40 slots gets an instance, matching the 40 counted in GetMsgLen.
		for ( int i=0; i<40; ++i )
		{
			taskInfoList[i] = new CarnivalRoleTaskInfo();
		}

		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// The cast to ushort keeps only the low 16 bits, so 40 entries plus 24 must stay at or
		// below 65535.
		return ( ushort )( 40 * CarnivalRoleTaskInfo.GetMsgLen () + 4 + 20 );	//20带这个消息体的长
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(taskInfoList);
		msgHead.Write(setType);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// The array is read before setType, the same order GetBytes writes them.
		msgHead.Read(inByteArray, inLen, ref taskInfoList);
		msgHead.Read(inByteArray, inLen, ref setType);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
