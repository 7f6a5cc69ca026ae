/// <summary>
/// Builds and parses a request whose only payload is a bool, 21 bytes in all: the fixed 20 plus 1.
/// The constructor advances the key message sequence, and GetBytes sets the head with command 1884
/// before the bool. FromByteArray reads them back in the same order and always returns true.
/// </summary>
public class CGSoloEnterBloodyCastleReq : MsgBase
{
    public const ushort wCmd = 1884;

    // type define
    public const bool isTCP = true;

    public bool unused;

    public MsgHead msgHead = new MsgHead();

    public CGSoloEnterBloodyCastleReq()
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
