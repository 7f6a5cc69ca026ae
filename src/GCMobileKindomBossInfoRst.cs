//公会boss信息查询返回
public class GCMobileKindomBossInfoRst : MsgBase
{
    public const ushort wCmd = 1154;
    public const bool isTCP = true;

    /// <summary>
    /// Result code, written first in the body.
    /// </summary>
    public int bossInfoRst;
    public uint selfUnionID;
    public bool isUnionOwner;
    public uint selfUnionMoney;
    
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// The nested objects are created with the message, so the ref Read calls in FromByteArray have
    /// instances to fill.
    /// </summary>
    public MobileUnionMemberBossFightInfo selfBossFightInfo = new MobileUnionMemberBossFightInfo();
    public MobileKindomBossInfo kindomBossInfo = new MobileKindomBossInfo();    

    public GCMobileKindomBossInfoRst() : base()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // The terms are listed in a different order from GetBytes, but the sum matches: 4 for
        // bossInfoRst, the two nested sizes, 4 for selfUnionID, 1 for isUnionOwner and 4 for
        // selfUnionMoney.
        return (ushort)(4 + MobileUnionMemberBossFightInfo.GetMsgLen() + MobileKindomBossInfo.GetMsgLen() + 4 + 1 + 4 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileKindomBossInfoRst.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        // Wire order is bossInfoRst, selfBossFightInfo, kindomBossInfo, selfUnionID, isUnionOwner,
        // selfUnionMoney. FromByteArray reads them in this same sequence.
        msgHead.SetHead(this.GetMsgLen(), GCMobileKindomBossInfoRst.wCmd);
        msgHead.Write(bossInfoRst);
        msgHead.Write(selfBossFightInfo);
        msgHead.Write(kindomBossInfo);
        msgHead.Write(selfUnionID);
        msgHead.Write(isUnionOwner);
        msgHead.Write(selfUnionMoney);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref bossInfoRst);
        msgHead.Read(inByteArray, inLen, ref selfBossFightInfo);
        msgHead.Read(inByteArray, inLen, ref kindomBossInfo);
        msgHead.Read(inByteArray, inLen, ref selfUnionID);
        // The 1-byte bool sits between two uints, so a reordering on either side shifts
        // selfUnionMoney.
        msgHead.Read(inByteArray, inLen, ref isUnionOwner);
        msgHead.Read(inByteArray, inLen, ref selfUnionMoney);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
