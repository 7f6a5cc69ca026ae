/// <summary>
/// Represents command 1973 with a single uint ragePoint, so GetMsgLen returns 4+20 = 24. The head
/// is set before ragePoint is written into msgHead's buffer, which GetBytes returns. FromByteArray
/// reads the head and then ragePoint, and reports success unconditionally. The constructor
/// increments the key sequence.
/// </summary>
public class GCMobileCopyPlayerRagePoint : MsgBase
{
	public const ushort wCmd = 1973;
	public const bool isTCP = true;

	public uint ragePoint;
	public MsgHead msgHead = new MsgHead();
	public GCMobileCopyPlayerRagePoint()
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
		msgHead.Write(ragePoint);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref ragePoint);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
