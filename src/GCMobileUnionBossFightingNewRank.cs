/// <summary>
/// Carries a boss fight ranking update with a MsgHead header and command 1131. The body is four
/// 4-byte fields (bossType, bossHpMax, bossHpLeft, curPlayerNum), the caller's own
/// MobileFightingRankInfo, and a fixed array of five more. The constructor fills every array slot
/// before touching the header, so GetBytes and FromByteArray work on five existing objects.
/// GetMsgLen counts all six rank entries, one for selfRankInfo and five for the array, whatever the
/// rank data holds. Write and read orders are identical.
/// </summary>
public class GCMobileUnionBossFightingNewRank : MsgBase
{
    public const ushort wCmd = 1131;
    public const bool isTCP = true;
    
    public int bossType;
    public uint bossHpMax;
    public uint bossHpLeft;
    public uint curPlayerNum;

    public MsgHead msgHead = new MsgHead();
    public MobileFightingRankInfo selfRankInfo = new MobileFightingRankInfo();
    /// <summary>
    /// Fixed at five slots. GetMsgLen's 5 and the constructor's loop bound must stay equal to this
    /// length.
    /// </summary>
    public MobileFightingRankInfo[] rankInfoArr = new MobileFightingRankInfo[5];

    public GCMobileUnionBossFightingNewRank() : base()
    {
        // Creates all five entries so no slot is left null for Write or Read.
        for (int i = 0; i < 5; ++i)
        {
            rankInfoArr[i] = new MobileFightingRankInfo();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 16 is one int and three uints. For example, with a rank entry of size S the body is 16 +
        // S + 5S = 16 + 6S, and the ushort cast needs this plus the header to stay within 65535.
        return (ushort)(16 + MobileFightingRankInfo.GetMsgLen() + (ushort)(5 * MobileFightingRankInfo.GetMsgLen()) + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionBossFightingNewRank.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionBossFightingNewRank.wCmd);
        msgHead.Write(bossType);
        msgHead.Write(bossHpMax);
        msgHead.Write(bossHpLeft);
        msgHead.Write(curPlayerNum);
        msgHead.Write(selfRankInfo);
        msgHead.Write(rankInfoArr);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref bossType);
        msgHead.Read(inByteArray, inLen, ref bossHpMax);
        msgHead.Read(inByteArray, inLen, ref bossHpLeft);
        msgHead.Read(inByteArray, inLen, ref curPlayerNum);
        msgHead.Read(inByteArray, inLen, ref selfRankInfo);
        msgHead.Read(inByteArray, inLen, ref rankInfoArr);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
