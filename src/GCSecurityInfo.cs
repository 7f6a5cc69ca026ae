/// <summary>
/// Carries one int event value under command 59 over TCP. Its 24 bytes are a 20-byte head plus the
/// 4-byte int, and GetBytes and FromByteArray write and read that int in the same order.
/// </summary>
public class GCSecurityInfo : MsgBase
{
	public const ushort wCmd = 59;
	public const bool isTCP = true;

	public int eventType;
	public MsgHead msgHead = new MsgHead();

	public GCSecurityInfo()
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
		msgHead.Write(eventType);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref eventType);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
