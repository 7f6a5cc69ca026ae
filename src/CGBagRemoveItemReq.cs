/// <summary>
/// Builds and parses command 600 over TCP, carrying a grid number, an item and a bag type. GetBytes
/// writes the head with GetMsgLen and wCmd, then gridNum, equipItem and bagType, in that order,
/// into msgHead's buffer. FromByteArray reads them back in the same order, so the two lists must
/// change together. The length is 24 (20 plus 4 for gridNum), plus the item's own size, plus 4 for
/// bagType.
/// </summary>
public class CGBagRemoveItemReq:MsgBase
{
	
	public const ushort wCmd=600;
	public const bool isTCP = true;
	public uint gridNum;
	public ItemInMsg_CSharp equipItem = new ItemInMsg_CSharp();
	public int bagType;
	public MsgHead msgHead = new MsgHead();
	
	public CGBagRemoveItemReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return (ushort)(24 + ItemInMsg_CSharp.GetMsgLen() + 4);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(gridNum);
msgHead.Write(equipItem);
msgHead.Write(bagType);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref gridNum);
msgHead.Read(inByteArray, inLen, ref equipItem);
msgHead.Read(inByteArray, inLen, ref bagType);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
