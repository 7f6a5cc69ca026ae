//公会BOSS战(挑战BOSS)
public class CGMobileUnionBossFightingReq : MsgBase
{
    public const ushort wCmd = 1124;
    public const bool isTCP = true;
    
    public uint bossIndex;
    public uint useUnionMoney;
    
    public MsgHead msgHead = new MsgHead();

    public CGMobileUnionBossFightingReq() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 8 covers bossIndex and useUnionMoney, both uint.
        return (ushort)(8 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return CGMobileUnionBossFightingReq.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        // Wire order is header, bossIndex, useUnionMoney. The Read calls in FromByteArray mirror
        // this order one for one.
        msgHead.SetHead(this.GetMsgLen(), CGMobileUnionBossFightingReq.wCmd);
        msgHead.Write(bossIndex);
        msgHead.Write(useUnionMoney);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref bossIndex);
        msgHead.Read(inByteArray, inLen, ref useUnionMoney);
        // Returns true without looking at the parsed values.
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
