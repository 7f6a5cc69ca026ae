/// <summary>
/// Carries command 597: a uint randPickStOrEnd followed by exactly four MobilePickableItem entries
/// in unpickedItems. The length is 20 + 4 + 4 × the entry size. GetBytes writes randPickStOrEnd and
/// then the array after the head, and FromByteArray reads them back in that order.
/// </summary>
public class GCMobileRandPickEvent:MsgBase
{
	
	public const ushort wCmd=597;
	public const bool isTCP = true;
	public uint randPickStOrEnd;
	public MsgHead msgHead = new MsgHead();
public MobilePickableItem[] unpickedItems = new MobilePickableItem[4];
	
	public GCMobileRandPickEvent()
	{
		// Creates all four entries so the array size matches the 4 used in GetMsgLen.
		for(int i=0; i < 4; ++i)
		{
			unpickedItems[i] = new MobilePickableItem();
		}
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return (ushort)(20 + 4 + 
					(4 * 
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
		msgHead.Write(randPickStOrEnd);
msgHead.Write(unpickedItems);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref randPickStOrEnd);
msgHead.Read(inByteArray, inLen, ref unpickedItems);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
