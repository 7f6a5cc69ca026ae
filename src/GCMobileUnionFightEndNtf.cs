//据点战结束
public class GCMobileUnionFightEndNtf : MsgBase
{
    public const ushort wCmd = 1144;
    public const bool isTCP = true;
    
    /// <summary>
    /// manorId and fightId are both bytes here, matching the byte-wide ids in the fight request
    /// messages.
    /// </summary>
    public byte manorId;
    public byte fightId;
    public uint winUnionId;

    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Two score entries, created in the constructor. The loop bound and the 2 in GetMsgLen must
    /// match this length.
    /// </summary>
    public MobileUnionFightScoreInfo[] scones = new MobileUnionFightScoreInfo[2];
    public GCMobileUnionFightEndNtf() : base()
    {
        for (int i = 0; i < 2; ++i)
        {
            scones[i] = new MobileUnionFightScoreInfo();
        }
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 6 is manorId (1) + fightId (1) + winUnionId (4). The two score entries are added as 2
        // times their size.
        return (ushort)(6 + (ushort)(2*MobileUnionFightScoreInfo.GetMsgLen()) + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionFightEndNtf.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionFightEndNtf.wCmd);
        // Order is manorId, fightId, winUnionId, then the score array. FromByteArray reads in the
        // same order.
        msgHead.Write(manorId);
        msgHead.Write(fightId);
        msgHead.Write(winUnionId);
        msgHead.Write(scones);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref manorId);
        msgHead.Read(inByteArray, inLen, ref fightId);
        msgHead.Read(inByteArray, inLen, ref winUnionId);
        msgHead.Read(inByteArray, inLen, ref scones);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
