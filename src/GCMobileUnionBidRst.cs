//竞标返回
public class GCMobileUnionBidRst : MsgBase
{
    public const ushort wCmd = 1139;
    public const bool isTCP = true;
    
    public uint manorId;
    /// <summary>
    /// Int result, sent after manorId.
    /// </summary>
    public int rst;
    
    public MsgHead msgHead = new MsgHead();
    public GCMobileUnionBidRst() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 8 is the uint manorId plus the int rst.
        return (ushort)(8 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionBidRst.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionBidRst.wCmd);
        // manorId goes first, then rst. FromByteArray keeps that order.
        msgHead.Write(manorId);
        msgHead.Write(rst);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref manorId);
        msgHead.Read(inByteArray, inLen, ref rst);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
