//boss战结束
public class GCMobileUnionBossFightingEnd : MsgBase
{
    public const ushort wCmd = 1132;
    public const bool isTCP = true;

    /// <summary>
    /// The only payload field, a single bool.
    /// </summary>
    public bool isSucceed;

    public MsgHead msgHead = new MsgHead();
    
    public GCMobileUnionBossFightingEnd () : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 1 byte for isSucceed, plus the header.
        return (ushort)(1 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionBossFightingEnd.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionBossFightingEnd.wCmd);  
        // Written right after SetHead. FromByteArray reads it back directly after HeadFromByte.
        msgHead.Write(isSucceed);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref isSucceed);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
