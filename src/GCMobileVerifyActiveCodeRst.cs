/// <summary>
/// Carries one int response code under command 909 over TCP. GetBytes fills a 20-byte head and then
/// the 4-byte code, 24 bytes in all, and FromByteArray reads them back in that same order.
/// </summary>
public class GCMobileVerifyActiveCodeRst : MsgBase
{
	public const ushort wCmd = 909;
	public const bool isTCP = true;

	public int response_code;
	public MsgHead msgHead = new MsgHead();

	public GCMobileVerifyActiveCodeRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		return 24;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(response_code);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref response_code);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
