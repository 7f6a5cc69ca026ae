/// <summary>
/// Encodes command 1995 with a single int rst, for a length of 4+20 = 24. GetBytes sets the head
/// from that length and writes rst. FromByteArray reads the head, then rst, and returns true. The
/// constructor advances the key sequence once per instance.
/// </summary>
public class GCEscortUseInvincibleRst : MsgBase
{
	public const ushort wCmd = 1995;
	public const bool isTCP = true;

	public int rst;
	public MsgHead msgHead = new MsgHead();
	public GCEscortUseInvincibleRst()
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
		msgHead.Write(rst);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref rst);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
