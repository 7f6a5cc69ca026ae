/// <summary>
/// Carries command 2001 with one uint addTimeSec, giving a length of 4+20 = 24. GetBytes sets the
/// head with that length and wCmd, then writes the value. FromByteArray reads the head at arrOffset
/// and then addTimeSec, returning true. PrepareForResend calls PrepareResendSeqID.
/// </summary>
public class GCMobileDevilSquareAddTimeNoti : MsgBase
{
	public const ushort wCmd = 2001;
	public const bool isTCP = true;

	public uint addTimeSec;
	public MsgHead msgHead = new MsgHead();
	public GCMobileDevilSquareAddTimeNoti()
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
		msgHead.Write(addTimeSec);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref addTimeSec);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
