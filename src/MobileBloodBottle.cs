/// <summary>
/// Defines the request and reply for commands 830 and 831. The request body is a single bool, so
/// its length is 20 + 1 = 21. The reply carries an int result and then a uint price, so its length
/// is 20 + 4 + 4 = 28. Each class stamps its head with its own length and command before writing
/// fields, and it decodes the head before reading the fields back in the order they were written. A
/// new instance calls IncKeyMsgSeq once, and resending calls only PrepareResendSeqID.
/// </summary>
public class CGMobileResetBloodBottlePriceReq : MsgBase
{
	public const ushort wCmd = 830;
	public const bool isTCP = true;

	//!可有可无
	public bool other;
	public MsgHead msgHead = new MsgHead();

	public CGMobileResetBloodBottlePriceReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(other);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref other);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCMobileResetBloodBottlePriceRes : MsgBase
{
	public const ushort wCmd = 831;
	public const bool isTCP = true;

	//!重新获得价格是否成功
	public int result;
	//!当前价格
	public uint curPrice;
	public MsgHead msgHead = new MsgHead();

	public GCMobileResetBloodBottlePriceRes()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		return 28;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(result);
		msgHead.Write(curPrice);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref result);
		msgHead.Read(inByteArray,inLen, ref curPrice);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
