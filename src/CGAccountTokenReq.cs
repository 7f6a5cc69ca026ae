/// <summary>
/// Request message with command 1960 that carries a one-byte isStart flag and a token string packed
/// into a fixed 256-byte field. GetBytes and FromByteArray walk these two fields in the same order
/// through the shared msgHead.
/// </summary>
public class CGAccountTokenReq : MsgBase
{
	// msg command
	public const ushort wCmd = 1960;

	public const bool isTCP = true;


	public byte			isStart;
	public string			token;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public CGAccountTokenReq()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 1 byte for isStart plus 256 for the token plus the fixed 20 that every message here adds
		// gives 277.
		return 1 + 256 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(isStart);
		// The 256 passed here must match the 256 in GetMsgLen and the width used when reading.
		msgHead.Write( 256, token );

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref isStart);
		msgHead.Read( inByteArray, inLen, 256, ref token );

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
