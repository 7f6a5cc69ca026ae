/// <summary>
/// Carries the outcome of a buff purchase: an int result code followed by two buff type ids, behind
/// a MsgHead header with command 1127. GetBytes sets the header from GetMsgLen, whose 12 is the
/// three 4-byte fields, then writes buffBuyRst, buff1TypeID and buff2TypeID. FromByteArray runs
/// HeadFromByte and reads the same three fields in the same order, always returning true. The body
/// is the same size as the purchase request, but it replaces useCrystal with a leading result code.
/// </summary>
public class GCMobileUnionBossFightingBuffBuyRst : MsgBase
{
    public const ushort wCmd = 1127;
    public const bool isTCP = true;

    public int buffBuyRst;
    public uint buff1TypeID;
    public uint buff2TypeID;
    
    public MsgHead msgHead = new MsgHead();

    public GCMobileUnionBossFightingBuffBuyRst() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        return (ushort)(12 + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionBossFightingBuffBuyRst.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionBossFightingBuffBuyRst.wCmd);
        msgHead.Write(buffBuyRst);
        msgHead.Write(buff1TypeID);
        msgHead.Write(buff2TypeID);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref buffBuyRst);
        msgHead.Read(inByteArray, inLen, ref buff1TypeID);
        msgHead.Read(inByteArray, inLen, ref buff2TypeID);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
