/// <summary>
/// Carries command 2000 with one bool named unuse, giving a length of 1+20 = 21. Writing sets the
/// head and then the bool into msgHead's buffer. Reading parses the head at arrOffset, then the
/// bool, and always reports success. The constructor advances the key sequence once.
/// </summary>
public class CGMobileCopyPlayerRagePointReq : MsgBase
{
	public const ushort wCmd = 2000;
	public const bool isTCP = true;

	public bool unuse;
	public MsgHead msgHead = new MsgHead();
	public CGMobileCopyPlayerRagePointReq()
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
		msgHead.Write(unuse);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref unuse);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
