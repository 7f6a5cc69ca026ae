//公会BOSS战(挑战BOSS)返回
public class GCMobileUnionBossFightingRst : MsgBase
{
    public const ushort wCmd = 1125;
    public const bool isTCP = true;
    
    /// <summary>
    /// Int result code, first in the body.
    /// </summary>
    public int bossFightingRst;
    public uint bossIndex;
    
    public MsgHead msgHead = new MsgHead();

    public GCMobileUnionBossFightingRst() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 8 covers bossFightingRst (int) and bossIndex (uint).
        return (ushort)(8 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionBossFightingRst.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionBossFightingRst.wCmd);
        // Result goes before bossIndex. FromByteArray reads the two in this order.
        msgHead.Write(bossFightingRst);
        msgHead.Write(bossIndex);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref bossFightingRst);
        msgHead.Read(inByteArray, inLen, ref bossIndex);
        // Always true. No check is made on the values read.
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
