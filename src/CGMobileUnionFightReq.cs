//据点战战斗请求
public class CGMobileUnionFightReq : MsgBase
{
    public const ushort wCmd = 1134;
    public const bool isTCP = true;
    
    /// <summary>
    /// A byte here, so the payload is a single byte. GetMsgLen adds 1 for it.
    /// </summary>
    public byte fightId;

    public MsgHead msgHead = new MsgHead();
    public CGMobileUnionFightReq() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        return (ushort)(1 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return CGMobileUnionFightReq.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), CGMobileUnionFightReq.wCmd);
        // Writes one byte after the header. Making fightId wider would also require changing the 1
        // in GetMsgLen.
        msgHead.Write(fightId);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Mirrors the single Write in GetBytes.
        msgHead.Read(inByteArray, inLen, ref fightId);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
