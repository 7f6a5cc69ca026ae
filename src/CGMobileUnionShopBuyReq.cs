/// <summary>
/// Builds and parses a shop purchase request: a uint unionID followed by a MobileUnionShopItemInfo,
/// behind a MsgHead header with command 1020. The item object is created with the message, so
/// GetBytes and FromByteArray always have an instance to write from or fill by ref. GetMsgLen adds
/// 4 for unionID, the item's own GetMsgLen and the header size, so changing the item's layout
/// changes this total too. Fields go out and come back in the order unionID, then item.
/// </summary>
public class CGMobileUnionShopBuyReq : MsgBase
{
    public const ushort wCmd = 1020;
    public const bool isTCP = true;

    public uint unionID;
    
    public MsgHead msgHead = new MsgHead();
    public MobileUnionShopItemInfo unionBuyItemInfo = new MobileUnionShopItemInfo();
    
    public CGMobileUnionShopBuyReq() : base()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return (ushort)(4 + MobileUnionShopItemInfo.GetMsgLen() + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return CGMobileUnionShopBuyReq.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), CGMobileUnionShopBuyReq.wCmd);
        msgHead.Write(unionID);
        msgHead.Write(unionBuyItemInfo);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionID);
        msgHead.Read(inByteArray, inLen, ref unionBuyItemInfo);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
