//据点战斗返回
public class GCMobileUnionFightRst : MsgBase
{
    public const ushort wCmd = 1135;
    public const bool isTCP = true;
    
    /// <summary>
    /// Byte-wide fight id, as in CGMobileUnionFightReq.
    /// </summary>
    public byte fightId;
    public int rst;
    
    public MsgHead msgHead = new MsgHead();
    public GCMobileUnionFightRst() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 5 is the 1-byte fightId plus the 4-byte int rst.
        return (ushort)(5 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionFightRst.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionFightRst.wCmd);
        // fightId goes first, then rst. Swapping them would misalign the read in FromByteArray.
        msgHead.Write(fightId);
        msgHead.Write(rst);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref fightId);
        msgHead.Read(inByteArray, inLen, ref rst);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
