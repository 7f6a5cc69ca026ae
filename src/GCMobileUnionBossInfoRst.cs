//公会boss信息查询返回
public class GCMobileUnionBossInfoRst : MsgBase
{
    public const ushort wCmd = 1123;
    public const bool isTCP = true;

    /// <summary>
    /// Result code, written first.
    /// </summary>
    public int bossInfoRst;
    
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Both nested objects exist from construction, so the ref reads in FromByteArray have targets.
    /// </summary>
    public MobileUnionMemberBossFightInfo selfBossFightInfo = new MobileUnionMemberBossFightInfo();
    public MobileUnionBossInfo unionBossInfo = new MobileUnionBossInfo();
    
    public GCMobileUnionBossInfoRst() : base()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 4 for bossInfoRst plus the two nested sizes and the header. This has the same shape as
        // the kingdom reply minus its trailing 9 bytes of union id, owner flag and money.
        return (ushort)(4 + MobileUnionMemberBossFightInfo.GetMsgLen() + MobileUnionBossInfo.GetMsgLen() + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionBossInfoRst.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionBossInfoRst.wCmd);
        // Wire order is result, selfBossFightInfo, unionBossInfo. FromByteArray mirrors it.
        msgHead.Write(bossInfoRst);
        msgHead.Write(selfBossFightInfo);
        msgHead.Write(unionBossInfo);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref bossInfoRst);
        msgHead.Read(inByteArray, inLen, ref selfBossFightInfo);
        msgHead.Read(inByteArray, inLen, ref unionBossInfo);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
