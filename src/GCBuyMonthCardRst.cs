/// <summary>
/// Carries command 1975 with one bool, result, so GetMsgLen yields 1+20 = 21. The head is written
/// before the bool and read before it on parse. FromByteArray returns true unconditionally, and
/// PrepareForResend delegates to PrepareResendSeqID.
/// </summary>
public class GCBuyMonthCardRst : MsgBase
{
	public const ushort wCmd = 1975;
	public const bool isTCP = true;

	public bool result;
	public MsgHead msgHead = new MsgHead();
	public GCBuyMonthCardRst()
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
		msgHead.Write(result);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref result);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
