/// <summary>
/// Handles command 1986, which carries four uint values in a fixed order: gateSrvTick,
/// escortDurationTime, goblingsTotalHurt and carrierTotalHurt. GetMsgLen computes 4*4+20 = 36, one
/// 4-byte slot per field, so adding a field means raising the multiplier too. GetBytes writes the
/// head and then the four values, and FromByteArray reads them back in that same sequence and
/// always returns true.
/// </summary>
public class GCEscortObjChangeNtf : MsgBase
{
	public const ushort wCmd = 1986;
	public const bool isTCP = true;

	public uint gateSrvTick;
	public uint escortDurationTime;
	public uint goblingsTotalHurt;
	public uint carrierTotalHurt;
	public MsgHead msgHead = new MsgHead();
	public GCEscortObjChangeNtf()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 4*4+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(gateSrvTick);
		msgHead.Write(escortDurationTime);
		msgHead.Write(goblingsTotalHurt);
		msgHead.Write(carrierTotalHurt);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref gateSrvTick);
		msgHead.Read(inByteArray, inLen, ref escortDurationTime);
		msgHead.Read(inByteArray, inLen, ref goblingsTotalHurt);
		msgHead.Read(inByteArray, inLen, ref carrierTotalHurt);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
