/// <summary>
/// Carries command 513 over TCP: an attacker ID and exactly four MobileHurtInfo entries. The length
/// is 20 + 4 + 4 × the entry size. GetBytes writes attackerID and then the whole array after the
/// head, and FromByteArray reads them back in that order.
/// </summary>
public class CGMobileHurtInfoArray:MsgBase
{
	
	public const ushort wCmd=513;
	public const bool isTCP = true;
	public uint attackerID;
	public MsgHead msgHead = new MsgHead();
public MobileHurtInfo[] arrHurtInfo = new MobileHurtInfo[4];
	
	public CGMobileHurtInfoArray()
	{
		// Fills all four slots so the array always holds the four entries GetMsgLen counts. The 4
		// here must match both the array size and the multiplier in GetMsgLen.
		for(int i=0; i < 4; ++i)
		{
			arrHurtInfo[i] = new MobileHurtInfo();
		}
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return (ushort)(20 + 4 + 
					(4 * 
					MobileHurtInfo.GetMsgLen()
					));
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(attackerID);
msgHead.Write(arrHurtInfo);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref attackerID);
msgHead.Read(inByteArray, inLen, ref arrHurtInfo);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
