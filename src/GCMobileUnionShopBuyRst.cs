/// <summary>
/// Carries the result of a shop purchase: an int result code followed by a MobileUnionShopItemInfo,
/// behind a MsgHead header with command 1021. It has the same size as the purchase request, with
/// unionID replaced by the result code, so GetMsgLen is 4 plus the item's size plus the header. The
/// item object is created with the message, so FromByteArray can fill it by ref after reading the
/// result. GetBytes and FromByteArray use the same order, result then item.
/// </summary>
public class GCMobileUnionShopBuyRst : MsgBase
{
    public const ushort wCmd = 1021;
    public const bool isTCP = true;

    public int unionBuyRst;
    
    public MsgHead msgHead = new MsgHead();
    public MobileUnionShopItemInfo unionBuyItemInfo = new MobileUnionShopItemInfo();
    
    public GCMobileUnionShopBuyRst() : base()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return (ushort)(4 + MobileUnionShopItemInfo.GetMsgLen() + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionShopBuyRst.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionShopBuyRst.wCmd);
        msgHead.Write(unionBuyRst);
        msgHead.Write(unionBuyItemInfo);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionBuyRst);
        msgHead.Read(inByteArray, inLen, ref unionBuyItemInfo);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
