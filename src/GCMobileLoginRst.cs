/// <summary>
/// Carries command 502 over TCP, the number after CGMobileLogin's 501, with an int errNO and a uint
/// playerID. The fixed length 28 is 20 plus two 4-byte fields. GetBytes and FromByteArray both put
/// errNO before playerID.
/// </summary>
public class GCMobileLoginRst:MsgBase
{
	
	public const ushort wCmd=502;
	public const bool isTCP = true;
	public int errNO;
	public uint playerID;
	public MsgHead msgHead = new MsgHead();
	
	public GCMobileLoginRst()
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
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(errNO);
msgHead.Write(playerID);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref errNO);
msgHead.Read(inByteArray, inLen, ref playerID);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
