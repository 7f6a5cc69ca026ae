/// <summary>
/// Packs command 1992 with an int soulType, so GetMsgLen returns 4+20 = 24. The head is set from
/// that length before soulType is written, and FromByteArray reads the head and then the int in the
/// same order, returning true. PrepareForResend calls PrepareResendSeqID before a resend.
/// </summary>
public class CGPetSoulQuickPlunderReq : MsgBase
{
	public const ushort wCmd = 1992;
	public const bool isTCP = true;

	public int soulType;
	public MsgHead msgHead = new MsgHead();
	public CGPetSoulQuickPlunderReq()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 4+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(soulType);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref soulType);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
