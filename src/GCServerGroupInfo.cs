// 服务器分组号



public class GCServerGroupInfo : MsgBase
{
	// msg command
	public const ushort wCmd = 1953;

	public const bool isTCP = true;


	/// <summary>
	/// groupID is a 4-byte uint and the message's only payload.
	/// </summary>
	public uint			groupID;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public GCServerGroupInfo()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 4 bytes for groupID plus the fixed 20 gives 24.
		return 4 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(groupID);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// The uint is read right after HeadFromByte, and the method returns true whatever the
		// bytes hold.
		msgHead.Read(inByteArray, inLen, ref groupID);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
