//查询据点战斗信息请求
public class CGMobileUnionGetFightInfoReq : MsgBase
{
    public const ushort wCmd = 1142;
    public const bool isTCP = true;
    
    /// <summary>
    /// A byte in this message, unlike the uint manorId of the bid messages, so the body is one byte
    /// long.
    /// </summary>
    public byte manorId;
    
    public MsgHead msgHead = new MsgHead();
    public CGMobileUnionGetFightInfoReq() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 1 for the byte-wide manorId, plus the header.
        return (ushort)(1 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return CGMobileUnionGetFightInfoReq.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), CGMobileUnionGetFightInfoReq.wCmd);
        msgHead.Write(manorId);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Reads the single payload byte after HeadFromByte has consumed the header.
        msgHead.Read(inByteArray, inLen, ref manorId);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
