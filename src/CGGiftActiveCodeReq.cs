/// <summary>
/// Message 1939 sending activeCode in a fixed 16-byte string field, written and read with the same
/// width.
/// </summary>
public class CGGiftActiveCodeReq : MsgBase
{
	// msg command
	public const ushort wCmd = 1939;

	public const bool isTCP = true;


	public string			activeCode;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public CGGiftActiveCodeReq()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 16 is the activeCode field width. It must equal the width passed to Write and Read
		// below, or the declared length and the bytes written would disagree.
		return 16 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write( 16, activeCode );

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read( inByteArray, inLen, 16, ref activeCode );

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
