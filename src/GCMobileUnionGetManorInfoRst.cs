//返回城主府信息
public class GCMobileUnionGetManorInfoRst : MsgBase
{
    public const ushort wCmd = 1137;
    public const bool isTCP = true;
    
    /// <summary>
    /// Written after all four manor entries, not before them.
    /// </summary>
    public byte realCount;
    public bool isEnd;
    public bool selfCanPickReward;
    
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Four slots, created in the constructor. The 4 in GetMsgLen and the loop bound must match
    /// this length.
    /// </summary>
    public MobileUnionSingleManorInfo[] manors = new MobileUnionSingleManorInfo[4];

    public GCMobileUnionGetManorInfoRst() : base()
    {
        for (int i = 0; i < 4; ++i)
        {
            manors[i] = new MobileUnionSingleManorInfo();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 4 manor entries, then 1 byte each for realCount, isEnd and selfCanPickReward, plus the
        // header.
        return (ushort)(4*MobileUnionSingleManorInfo.GetMsgLen() + 1 + 1 + 1 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionGetManorInfoRst.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionGetManorInfoRst.wCmd);
        // The array goes first in the body, then the three single-byte fields. FromByteArray reads
        // in this order.
        msgHead.Write(manors);
        msgHead.Write(realCount);
        msgHead.Write(isEnd);
        msgHead.Write(selfCanPickReward);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref manors);
        msgHead.Read(inByteArray, inLen, ref realCount);
        msgHead.Read(inByteArray, inLen, ref isEnd);
        msgHead.Read(inByteArray, inLen, ref selfCanPickReward);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
