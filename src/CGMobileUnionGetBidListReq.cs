//据点竞标信息请求
public class CGMobileUnionGetBidListReq : MsgBase
{
    public const ushort wCmd = 1140;
    public const bool isTCP = true;
    
    /// <summary>
    /// manorId is a uint in this message, but a byte in CGMobileUnionGetFightInfoReq. Each
    /// message's length sum depends on its own field types.
    /// </summary>
    public uint manorId;
    public uint pageIndex;
    
    public MsgHead msgHead = new MsgHead();
    public CGMobileUnionGetBidListReq() : base()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 8 is manorId plus pageIndex, 4 bytes each.
        return (ushort)(8 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return CGMobileUnionGetBidListReq.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), CGMobileUnionGetBidListReq.wCmd);
        // Order is manorId then pageIndex, and FromByteArray reads them in the same order.
        msgHead.Write(manorId);
        msgHead.Write(pageIndex);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref manorId);
        msgHead.Read(inByteArray, inLen, ref pageIndex);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
