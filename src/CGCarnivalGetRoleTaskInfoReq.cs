/// <summary>
/// Message 1956 whose only payload is the one-byte bool unable. Packing and parsing both go through
/// the shared msgHead.
/// </summary>
public class CGCarnivalGetRoleTaskInfoReq : MsgBase
{
	// msg command
	public const ushort wCmd = 1956;

	public const bool isTCP = true;


	public bool			unable;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public CGCarnivalGetRoleTaskInfoReq()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		return 1 + 20;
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
		// FromByteArray returns true whatever the input holds, so its result carries no parse
		// status.
		msgHead.Read(inByteArray, inLen, ref unable);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
