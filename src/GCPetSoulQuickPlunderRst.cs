/// <summary>
/// Encodes command 1993 as an int rst followed by a byte plunderCount, so the length is 4+1+20 = 25
/// and plunderCount can only carry 0–255. GetBytes sets the head, then writes rst before
/// plunderCount. FromByteArray reads them in the same order and always returns true.
/// </summary>
public class GCPetSoulQuickPlunderRst : MsgBase
{
	public const ushort wCmd = 1993;
	public const bool isTCP = true;

	public int rst;
	public byte plunderCount;
	public MsgHead msgHead = new MsgHead();
	public GCPetSoulQuickPlunderRst()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 4+1+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(rst);
		msgHead.Write(plunderCount);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref rst);
		msgHead.Read(inByteArray, inLen, ref plunderCount);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
