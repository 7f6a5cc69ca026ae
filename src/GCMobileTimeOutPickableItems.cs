/// <summary>
/// Carries command 598, whose body is only a block of twelve MobilePickableItem entries. The length
/// is the fixed 20 plus 12 × the entry size. GetBytes and FromByteArray write and read the array
/// directly after the head.
/// </summary>
public class GCMobileTimeOutPickableItems:MsgBase
{
	
	public const ushort wCmd=598;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
public MobilePickableItem[] timeoutPickableItems = new MobilePickableItem[12];
	
	public GCMobileTimeOutPickableItems()
	{
		// Fills every slot, so timeoutPickableItems always holds the twelve entries GetMsgLen
		// counts, as GCMobilePickableItems does with its own twelve.
		for(int i=0; i < 12; ++i)
		{
			timeoutPickableItems[i] = new MobilePickableItem();
		}
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return (ushort)(20 +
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
		msgHead.Write(timeoutPickableItems);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref timeoutPickableItems);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
