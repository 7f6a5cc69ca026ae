/// <summary>
/// Encodes command 1994 with the one-byte field unusedArg, for a length of 1+20 = 21. Both
/// serialization and parsing handle the head first and the byte second, so that order and the
/// length must change together if a field is added. FromByteArray always returns true.
/// </summary>
public class CGEscortUseInvincibleReq : MsgBase
{
	public const ushort wCmd = 1994;
	public const bool isTCP = true;

	public byte unusedArg;
	public MsgHead msgHead = new MsgHead();
	public CGEscortUseInvincibleReq()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 1+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(unusedArg);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref unusedArg);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
