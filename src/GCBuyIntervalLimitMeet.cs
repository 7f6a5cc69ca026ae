/// <summary>
/// dataLength=22-->发送总长度=本数据段长度22
/// 购买操作间隔时间限制
/// </summary>
public class GCBuyIntervalLimitMeet:MsgBase
{
	
	public const ushort wCmd=21;
	public const bool isTCP = true;
	public ushort needBuyInterval;
	public MsgHead msgHead = new MsgHead();
	
	public GCBuyIntervalLimitMeet()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// The fixed 20 plus 2 for the ushort needBuyInterval. Widening that field to a 4-byte type
		// would need 24 here.
		return 22;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		// needBuyInterval is the only body field. FromByteArray reads it from the same spot after
		// the head and returns true in every case.
		msgHead.Write(needBuyInterval);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref needBuyInterval);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
