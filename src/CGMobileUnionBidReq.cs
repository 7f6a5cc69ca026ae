//据点战竞标请求
public class CGMobileUnionBidReq : MsgBase
{
    public const ushort wCmd = 1138;
    public const bool isTCP = true;
    
    public uint manorId;
    public uint bidUnionMoney;
    
    public MsgHead msgHead = new MsgHead();
    public CGMobileUnionBidReq() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 8 is two 4-byte uints, manorId and bidUnionMoney. Change this whenever a field is added
        // or retyped, because SetHead takes this total.
        return (ushort)(8 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return CGMobileUnionBidReq.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        // Layout is header, manorId, bidUnionMoney. FromByteArray must read them back in exactly
        // this order, or the values land in the wrong fields.
        msgHead.SetHead(this.GetMsgLen(), CGMobileUnionBidReq.wCmd);
        msgHead.Write(manorId);
        msgHead.Write(bidUnionMoney);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref manorId);
        msgHead.Read(inByteArray, inLen, ref bidUnionMoney);
        // The result is always true, whatever inLen or the bytes hold.
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
