/// <summary>
/// Handles command 1979 as a bool isCrystalEscort, a uint escortId and an int rst, for a length of
/// 1+4+4+20 = 29. GetBytes sets the head and then writes the three fields in that order.
/// FromByteArray reads the head and the same three fields in the same order, always returning true.
/// Each instance increments the key sequence once.
/// </summary>
public class GCSelectEscortRst : MsgBase
{
	public const ushort wCmd = 1979;
	public const bool isTCP = true;

	public bool isCrystalEscort;
	public uint escortId;
	public int rst;
	public MsgHead msgHead = new MsgHead();
	public GCSelectEscortRst()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 1+4+4+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(isCrystalEscort);
		msgHead.Write(escortId);
		msgHead.Write(rst);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref isCrystalEscort);
		msgHead.Read(inByteArray, inLen, ref escortId);
		msgHead.Read(inByteArray, inLen, ref rst);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
