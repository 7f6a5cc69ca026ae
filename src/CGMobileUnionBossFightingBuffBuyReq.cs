/// <summary>
/// Builds and parses a request carrying two buff type ids and a useCrystal value behind a MsgHead
/// header. GetBytes stamps the header with GetMsgLen and command 1126, then writes buff1TypeID,
/// buff2TypeID and useCrystal in that order. FromByteArray calls HeadFromByte first and then reads
/// the three uints back in the same order. GetMsgLen's 12 is those three 4-byte fields, and
/// PrepareForResend hands off to the header object created with the message.
/// </summary>
public class CGMobileUnionBossFightingBuffBuyReq : MsgBase
{
    public const ushort wCmd = 1126;
    public const bool isTCP = true;
    
    public uint buff1TypeID;
    public uint buff2TypeID;
    public uint useCrystal;
    
    public MsgHead msgHead = new MsgHead();

    public CGMobileUnionBossFightingBuffBuyReq() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        return (ushort)(12 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return CGMobileUnionBossFightingBuffBuyReq.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), CGMobileUnionBossFightingBuffBuyReq.wCmd);
        msgHead.Write(buff1TypeID);
        msgHead.Write(buff2TypeID);
        msgHead.Write(useCrystal);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref buff1TypeID);
        msgHead.Read(inByteArray, inLen, ref buff2TypeID);
        msgHead.Read(inByteArray, inLen, ref useCrystal);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
