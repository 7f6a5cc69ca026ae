/// <summary>
/// Carries command 514: playerID and attackerID, followed by exactly four MobileHurtInfo entries.
/// The length is 24 + 4 + 4 × the entry size, that is, the fixed 20 plus two 4-byte IDs plus the
/// array. GetBytes and FromByteArray both go through playerID, attackerID and then the array, in
/// that order.
/// </summary>
public class GCMobileHurtInfoArray:MsgBase
{
	
	public const ushort wCmd=514;
	public const bool isTCP = true;
	public uint playerID;
	public uint attackerID;
	public MsgHead msgHead = new MsgHead();
public MobileHurtInfo[] arrHurtInfo = new MobileHurtInfo[4];
	
	public GCMobileHurtInfoArray()
	{
		// Creates all four entries up front, so arrHurtInfo matches the count of 4 that GetMsgLen
		// multiplies by.
		for(int i=0; i < 4; ++i)
		{
			arrHurtInfo[i] = new MobileHurtInfo();
		}
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return (ushort)(24 + 4 + 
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
		msgHead.Write(playerID);
msgHead.Write(attackerID);
msgHead.Write(arrHurtInfo);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref playerID);
msgHead.Read(inByteArray, inLen, ref attackerID);
msgHead.Read(inByteArray, inLen, ref arrHurtInfo);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
