//查询城主府据点信息
public class CGMobileUnionGetManorInfoReq : MsgBase
{
    public const ushort wCmd = 1136;
    public const bool isTCP = true;

    /// <summary>
    /// The whole body is this one bool. GetBytes writes it and FromByteArray reads it, whatever its
    /// value.
    /// </summary>
    public bool unusedArg;
    
    public MsgHead msgHead = new MsgHead();

    public CGMobileUnionGetManorInfoReq() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // The 1 counts the bool unusedArg, so the message still carries one payload byte.
        return (ushort)(1 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return CGMobileUnionGetManorInfoReq.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), CGMobileUnionGetManorInfoReq.wCmd);
        // Sent after the header so the length set in SetHead matches the bytes written.
        msgHead.Write(unusedArg);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unusedArg);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
