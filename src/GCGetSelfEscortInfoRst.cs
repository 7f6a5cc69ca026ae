/// <summary>
/// Wraps command 1977 around one EscortData value, created with the instance, so the length is
/// EscortData.GetMsgLen() plus 20, cast to ushort. GetBytes writes the head and then the whole
/// structure in one call. FromByteArray reads the head and fills selfEscortData by reference,
/// always returning true.
/// </summary>
public class GCGetSelfEscortInfoRst : MsgBase
{
	public const ushort wCmd = 1977;
	public const bool isTCP = true;

	public MsgHead msgHead = new MsgHead();
	public EscortData selfEscortData = new EscortData();
	public GCGetSelfEscortInfoRst()
	{	
	
		msgHead.IncKeyMsgSeq();	
		
	}
	public override ushort GetMsgLen()
	{
		return (ushort)(EscortData.GetMsgLen()+20);	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(selfEscortData);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref selfEscortData);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
