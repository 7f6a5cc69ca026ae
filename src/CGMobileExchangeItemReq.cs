/// <summary>
/// Represents command 2002 with only the bool unable as payload, for a reported length of 1+20 =
/// 21. GetBytes and FromByteArray both process the head first and the field second. Both rely on
/// msgHead, which each instance creates and whose sequence the constructor increments.
/// </summary>
public class CGMobileExchangeItemReq : MsgBase
{
	public const ushort wCmd = 2002;
	public const bool isTCP = true;

	public bool unable;
	public MsgHead msgHead = new MsgHead();
	public CGMobileExchangeItemReq()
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
