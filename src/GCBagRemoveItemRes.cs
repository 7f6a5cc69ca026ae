/// <summary>
/// Carries command 601, whose first three fields, gridNum, equipItem and bagType, match
/// CGBagRemoveItemReq (600), with an nErrorCode added at the end. The length is 24 (20 plus
/// gridNum), plus the item's size, plus 4 for bagType and 4 for nErrorCode. GetBytes and
/// FromByteArray share that field order, so nErrorCode sits last in the buffer.
/// </summary>
public class GCBagRemoveItemRes:MsgBase
{
	
	public const ushort wCmd=601;
	public const bool isTCP = true;
	public uint gridNum;
	public ItemInMsg_CSharp equipItem = new ItemInMsg_CSharp();
	public int bagType;
	public int nErrorCode;
	public MsgHead msgHead = new MsgHead();
	
	public GCBagRemoveItemRes()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return (ushort)(24 + ItemInMsg_CSharp.GetMsgLen() + 4 + 4);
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
msgHead.Write(nErrorCode);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref gridNum);
msgHead.Read(inByteArray, inLen, ref equipItem);
msgHead.Read(inByteArray, inLen, ref bagType);
msgHead.Read(inByteArray, inLen, ref nErrorCode);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
