/// <summary>
/// Carries command 512: playerID, attackerID and a bool isShadowEffect, then one MobileHurtInfo.
/// GetMsgLen starts at 29, which is 20 plus 4 plus 4 plus 1 for the bool, and adds the
/// MobileHurtInfo size. GetBytes and FromByteArray both use this order, so hurtInfo begins 9 bytes
/// after the head, against 4 bytes in CGMobileHurtInfo.
/// </summary>
public class GCMobileHurtInfo:MsgBase
{
	
	public const ushort wCmd=512;
	public const bool isTCP = true;
	public uint playerID;
	public uint attackerID;
	public bool isShadowEffect;
	public MsgHead msgHead = new MsgHead();

	public MobileHurtInfo hurtInfo = new MobileHurtInfo();
	
	public GCMobileHurtInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		ushort len = 29;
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
		msgHead.Write(playerID);
msgHead.Write(attackerID);
msgHead.Write(isShadowEffect);
msgHead.Write(hurtInfo);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref playerID);
msgHead.Read(inByteArray, inLen, ref attackerID);
msgHead.Read(inByteArray, inLen, ref isShadowEffect);
msgHead.Read(inByteArray, inLen, ref hurtInfo);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
