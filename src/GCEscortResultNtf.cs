/// <summary>
/// Packs command 1987 as an int result followed by uint exp and uint gold. GetMsgLen counts the
/// three 4-byte fields together as 12, giving 12+20 = 32. The write order result, exp, gold is
/// repeated in FromByteArray, which reads the head first and always returns true.
/// </summary>
public class GCEscortResultNtf : MsgBase
{
	public const ushort wCmd = 1987;
	public const bool isTCP = true;

	public int result;
	public uint exp;
	public uint gold;
	public MsgHead msgHead = new MsgHead();
	public GCEscortResultNtf()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 12+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(result);
		msgHead.Write(exp);
		msgHead.Write(gold);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref result);
		msgHead.Read(inByteArray, inLen, ref exp);
		msgHead.Read(inByteArray, inLen, ref gold);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
