/// <summary>
/// Carries command 599: a monsterID, a drop position, a bool isPkgFull and a fixed block of twelve
/// MobilePickableItem entries. The length is 24 (20 plus monsterID), plus the position size, plus 1
/// for the bool, plus 12 × the entry size. GetBytes and FromByteArray follow that same order, so
/// the item block begins right after the single isPkgFull byte.
/// </summary>
public class GCMobilePickableItems:MsgBase
{
	
	public const ushort wCmd=599;
	public const bool isTCP = true;
	public uint monsterID;
	public PosInMsg_CSharp dropPos = new PosInMsg_CSharp();
	public bool isPkgFull;
	public MsgHead msgHead = new MsgHead();
public MobilePickableItem[] pickableItems = new MobilePickableItem[12];
	
	public GCMobilePickableItems()
	{
		// Fills all twelve slots, the count GetMsgLen multiplies by. Changing one 12 without the
		// others makes the declared length disagree with what is written.
		for(int i=0; i < 12; ++i)
		{
			pickableItems[i] = new MobilePickableItem();
		}
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return (ushort)(24 + PosInMsg_CSharp.GetMsgLen() + 1 + 
					(12 * 
					MobilePickableItem.GetMsgLen()
					));
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(monsterID);
msgHead.Write(dropPos);
msgHead.Write(isPkgFull);
msgHead.Write(pickableItems);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref monsterID);
msgHead.Read(inByteArray, inLen, ref dropPos);
msgHead.Read(inByteArray, inLen, ref isPkgFull);
msgHead.Read(inByteArray, inLen, ref pickableItems);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
