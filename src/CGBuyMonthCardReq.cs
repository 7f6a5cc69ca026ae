/// <summary>
/// Packs and unpacks command 1974, whose only payload is the bool unable, giving a length of 1+20 =
/// 21. GetBytes must call SetHead before Write, and FromByteArray reads the head before the field
/// and always returns true. The constructor increments the key sequence once, and PrepareForResend
/// calls PrepareResendSeqID.
/// </summary>
public class CGBuyMonthCardReq : MsgBase
{
	public const ushort wCmd = 1974;
	public const bool isTCP = true;

	public bool unable;
	public MsgHead msgHead = new MsgHead();
	public CGBuyMonthCardReq()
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
		msgHead.Write(unable);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref unable);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
