/// <summary>
/// Builds and parses a request whose only payload is one bool, giving a fixed 21-byte length of 20
/// plus 1. Construction advances the key message sequence, and GetBytes sets the head with length
/// and command code 1880 before writing the bool. FromByteArray reverses those steps and always
/// returns true.
/// </summary>
public class CGMobileDevilSquareForceGetRewardReq : MsgBase
{
    public const ushort wCmd = 1880;

    // type define
    public const bool isTCP = true;

    public bool unused;

    public MsgHead msgHead = new MsgHead();

    public CGMobileDevilSquareForceGetRewardReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 21;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unused);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unused);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
