//公会商店查询返回
public class GCMobileUnionShopInfoRst : MsgBase
{
    public const ushort wCmd = 1019;
    public const bool isTCP = true;

    /// <summary>
    /// Int result code, first in the body.
    /// </summary>
    public int shopQryRst;
    public uint unionID;
    
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Created with the message so the ref read in FromByteArray has an instance to fill.
    /// </summary>
    public MobileUnionShopInfo unionShopInfo = new MobileUnionShopInfo();
    
    public GCMobileUnionShopInfoRst() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 8 is shopQryRst (int) and unionID (uint), then the shop info's size and the header.
        return (ushort)(8 + MobileUnionShopInfo.GetMsgLen() + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionShopInfoRst.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionShopInfoRst.wCmd);
        // Order is shopQryRst, unionID, unionShopInfo. FromByteArray reads them back in this
        // sequence.
        msgHead.Write(shopQryRst);
        msgHead.Write(unionID);
        msgHead.Write(unionShopInfo);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref shopQryRst);
        msgHead.Read(inByteArray, inLen, ref unionID);
        msgHead.Read(inByteArray, inLen, ref unionShopInfo);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
