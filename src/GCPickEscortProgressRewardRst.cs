/// <summary>
/// Carries command 1989 as a byte progressId followed by an int rst, giving 1+4+20 = 25. The byte
/// comes first in both GetBytes and FromByteArray, so the int starts one byte into the payload.
/// Parsing reads the head at arrOffset before either field and returns true.
/// </summary>
public class GCPickEscortProgressRewardRst : MsgBase
{
	public const ushort wCmd = 1989;
	public const bool isTCP = true;

	public byte progressId;
	public int rst;
	public MsgHead msgHead = new MsgHead();
	public GCPickEscortProgressRewardRst()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 1+4+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(progressId);
		msgHead.Write(rst);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref progressId);
		msgHead.Read(inByteArray, inLen, ref rst);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
