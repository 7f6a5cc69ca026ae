/// <summary>
/// Encodes command 1988 with a single byte progressId, so its values are limited to 0–255 and the
/// length is 1+20 = 21. GetBytes writes the head and then progressId, and FromByteArray reads them
/// in that order and always returns true. Each new instance increments the key sequence once.
/// </summary>
public class CGPickEscortProgressRewardReq : MsgBase
{
	public const ushort wCmd = 1988;
	public const bool isTCP = true;

	public byte progressId;
	public MsgHead msgHead = new MsgHead();
	public CGPickEscortProgressRewardReq()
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
		msgHead.Write(progressId);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref progressId);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
