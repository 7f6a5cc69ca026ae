//公会战boss信息查询
public class CGMobileUnionBossInfoReq : MsgBase
{
    /// <summary>
    /// Command id stamped by GetBytes. The body is identical to the request at 1153, so only this
    /// number separates them on the wire.
    /// </summary>
    public const ushort wCmd = 1122;
    public const bool isTCP = true;

    public uint selfUnionID;
    
    public MsgHead msgHead = new MsgHead();

    public CGMobileUnionBossInfoReq() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 4 for the single uint selfUnionID, plus the header.
        return (ushort)(4 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return CGMobileUnionBossInfoReq.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), CGMobileUnionBossInfoReq.wCmd);
        // The only payload field. FromByteArray reads it right after HeadFromByte.
        msgHead.Write(selfUnionID);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref selfUnionID);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
