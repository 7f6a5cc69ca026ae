/// <summary>
/// Encodes command 1991 as two bools, isEscort then crystalEscort, followed by an int rst, so
/// GetMsgLen gives 1+1+4+20 = 26. Both serialization and parsing follow that order after the head,
/// so swapping the two flags on one side would silently exchange their values. FromByteArray always
/// returns true, and PrepareForResend calls PrepareResendSeqID.
/// </summary>
public class GCStartEscortOrPlunderRst : MsgBase
{
	public const ushort wCmd = 1991;
	public const bool isTCP = true;

	public bool isEscort;
	public bool crystalEscort;
	public int rst;
	public MsgHead msgHead = new MsgHead();
	public GCStartEscortOrPlunderRst()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 1+1+4+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(isEscort);
		msgHead.Write(crystalEscort);
		msgHead.Write(rst);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref isEscort);
		msgHead.Read(inByteArray, inLen, ref crystalEscort);
		msgHead.Read(inByteArray, inLen, ref rst);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
