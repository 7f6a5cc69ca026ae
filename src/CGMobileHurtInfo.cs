/// <summary>
/// Carries command 511 over TCP: an attacker ID followed by one MobileHurtInfo. GetMsgLen adds the
/// MobileHurtInfo size to 24, which is the fixed 20 plus 4 for attackerID. GetBytes and
/// FromByteArray write and read attackerID first and hurtInfo second, and both sides must keep that
/// order.
/// </summary>
public class CGMobileHurtInfo:MsgBase
{
	
	public const ushort wCmd=511;
	public const bool isTCP = true;
	public uint attackerID;
	public MsgHead msgHead = new MsgHead();

	public MobileHurtInfo hurtInfo = new MobileHurtInfo();
	
	public CGMobileHurtInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		ushort len = 24;
		len += MobileHurtInfo.GetMsgLen();
		return len;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(attackerID);
msgHead.Write(hurtInfo);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref attackerID);
msgHead.Read(inByteArray, inLen, ref hurtInfo);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
