/// <summary>
/// Builds and parses a reply whose only payload is one bool, fixing the length at 21 bytes: the 20
/// every message here adds, plus 1. Construction advances the key message sequence, and GetBytes
/// sets the head with command 1881 before the bool. FromByteArray reads them back in that order and
/// always returns true.
/// </summary>
public class GCMobileDevilSquareForceGetRewardRst : MsgBase
{
    public const ushort wCmd = 1881;

    // type define
    public const bool isTCP = true;

    public bool unused;

    public MsgHead msgHead = new MsgHead();

    public GCMobileDevilSquareForceGetRewardRst()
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
