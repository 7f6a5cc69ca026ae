/// <summary>
/// Encodes command 1981 as a uint escortId followed by an int rst, giving 4+4+20 = 28. GetBytes
/// sets the head, then writes escortId before rst. FromByteArray reads the head at arrOffset and
/// both fields in the same order, returning true. Each instance increments the key sequence in its
/// constructor.
/// </summary>
public class GCCancelSelectEscortRst : MsgBase
{
	public const ushort wCmd = 1981;
	public const bool isTCP = true;

	public uint escortId;
	public int rst;
	public MsgHead msgHead = new MsgHead();
	public GCCancelSelectEscortRst()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 4+4+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(escortId);
		msgHead.Write(rst);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref escortId);
		msgHead.Read(inByteArray, inLen, ref rst);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
