//据点竞标信息列表返回
public class GCMobileUnionGetBidListRst : MsgBase
{
    public const ushort wCmd = 1141;
    public const bool isTCP = true;

    public uint manorId;
    public uint pageIndex;
    /// <summary>
    /// Kept separate from the array, which always has 10 slots.
    /// </summary>
    public byte realCount;
    public bool isEnd;
    
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Ten slots, all created in the constructor. GetMsgLen counts all 10 whatever realCount holds.
    /// </summary>
    public MobileUnionBidInfo[] bids = new MobileUnionBidInfo [10];
    
    public GCMobileUnionGetBidListRst() : base()
    {
        for (int i = 0; i < 10; ++i)
        {
            bids[i] = new MobileUnionBidInfo();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 8 for manorId and pageIndex, 10 bid entries, then 1 each for realCount and isEnd.
        return (ushort)(8 + (ushort)(10*MobileUnionBidInfo.GetMsgLen()) + 1 + 1 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionGetBidListRst.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionGetBidListRst.wCmd);
        msgHead.Write(manorId);
        msgHead.Write(pageIndex);
        // The array sits between pageIndex and realCount, so the count and end flag come after all
        // ten entries.
        msgHead.Write(bids);
        msgHead.Write(realCount);
        msgHead.Write(isEnd);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref manorId);
        msgHead.Read(inByteArray, inLen, ref pageIndex);
        msgHead.Read(inByteArray, inLen, ref bids);
        msgHead.Read(inByteArray, inLen, ref realCount);
        // isEnd is the last byte read, mirroring GetBytes.
        msgHead.Read(inByteArray, inLen, ref isEnd);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
