/// <summary>
/// Encodes command 1985 as six 4-byte fields in a fixed order: int rst, uint escortId, uint
/// escortDurationTime, int escortState, uint goblingsTotalHurt and uint carrierTotalHurt. GetMsgLen
/// therefore gives 4+4+4+4+4+4+20 = 44. GetBytes sets the head before writing them, and
/// FromByteArray reads the head and then each field in the identical order. Any mismatch between
/// the two sequences would misassign values. Parsing always returns true, and the constructor
/// increments the key sequence once.
/// </summary>
public class GCGetPlunderEscortInfoRst : MsgBase
{
	public const ushort wCmd = 1985;
	public const bool isTCP = true;

	public int rst;
	public uint escortId;
	public uint escortDurationTime;
	public int escortState;
	public uint goblingsTotalHurt;
	public uint carrierTotalHurt;
	public MsgHead msgHead = new MsgHead();
	public GCGetPlunderEscortInfoRst()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 4+4+4+4+4+4+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(rst);
		msgHead.Write(escortId);
		msgHead.Write(escortDurationTime);
		msgHead.Write(escortState);
		msgHead.Write(goblingsTotalHurt);
		msgHead.Write(carrierTotalHurt);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref rst);
		msgHead.Read(inByteArray, inLen, ref escortId);
		msgHead.Read(inByteArray, inLen, ref escortDurationTime);
		msgHead.Read(inByteArray, inLen, ref escortState);
		msgHead.Read(inByteArray, inLen, ref goblingsTotalHurt);
		msgHead.Read(inByteArray, inLen, ref carrierTotalHurt);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
