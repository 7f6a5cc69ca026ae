/// <summary>
/// Message 1964 carrying a two-byte ushort activityID, packed after the head and read back from the
/// same spot.
/// </summary>
public class CGRevPurcharseItem : MsgBase
{
	// msg command
	public const ushort wCmd = 1964;

	public const bool isTCP = true;


	public ushort			activityID;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public CGRevPurcharseItem()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 2 bytes for the ushort activityID plus the fixed 20 gives 22.
		return 2 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(activityID);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref activityID);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
