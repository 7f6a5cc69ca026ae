/// <summary>
/// Builds and parses a reply with a single bool as its payload, 21 bytes in all: the fixed 20 plus
/// 1. Each instance advances the key message sequence when built, and GetBytes calls SetHead before
/// writing the bool. FromByteArray mirrors that order and returns true for any input.
/// </summary>
public class GCMobileDevilSquareSyncMonsterRst : MsgBase
{
    public const ushort wCmd = 1883;

    // type define
    public const bool isTCP = true;

    public bool unused;

    public MsgHead msgHead = new MsgHead();

    public GCMobileDevilSquareSyncMonsterRst()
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
