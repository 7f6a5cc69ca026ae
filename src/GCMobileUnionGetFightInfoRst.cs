//查询据点战斗信息返回
public class GCMobileUnionGetFightInfoRst : MsgBase
{
    public const ushort wCmd = 1143;
    public const bool isTCP = true;
    
    public byte manorId;
    /// <summary>
    /// Int result code between the byte manorId and the bool selfCanFight.
    /// </summary>
    public int rst;
    public bool selfCanFight;
    
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Created with the message so FromByteArray can fill it by ref.
    /// </summary>
    public MobileUnionFightInfo fightInfo = new MobileUnionFightInfo();
    public GCMobileUnionGetFightInfoRst() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 1 + 4 + 1 is manorId, rst and selfCanFight, followed by the fight info's own size and
        // the header.
        return (ushort)(1 + 4 + 1 + MobileUnionFightInfo.GetMsgLen() + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionGetFightInfoRst.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionGetFightInfoRst.wCmd);
        // Order is manorId, rst, selfCanFight, fightInfo. The Read calls below follow it exactly.
        msgHead.Write(manorId);
        msgHead.Write(rst);
        msgHead.Write(selfCanFight);
        msgHead.Write(fightInfo);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref manorId);
        msgHead.Read(inByteArray, inLen, ref rst);
        msgHead.Read(inByteArray, inLen, ref selfCanFight);
        msgHead.Read(inByteArray, inLen, ref fightInfo);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
