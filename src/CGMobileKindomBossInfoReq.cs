//公会战boss信息查询
public class CGMobileKindomBossInfoReq : MsgBase
{
    /// <summary>
    /// Command id that GetBytes stamps into the header. The request at 1122 has the same
    /// single-uint body, so this value alone tells the two requests apart.
    /// </summary>
    public const ushort wCmd = 1153;
    public const bool isTCP = true;

    public uint selfUnionID;
    
    public MsgHead msgHead = new MsgHead();

    public CGMobileKindomBossInfoReq() : base()
    {
        // Called once per instance in the constructor, so it runs before any GetBytes or
        // PrepareForResend call on this message.
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // The 4 counts the one uint, selfUnionID. The header's size is added on top.
        return (ushort)(4 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return CGMobileKindomBossInfoReq.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        // SetHead must come before the Write calls. FromByteArray reads the header and then
        // selfUnionID in the same order.
        msgHead.SetHead(this.GetMsgLen(), CGMobileKindomBossInfoReq.wCmd);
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
