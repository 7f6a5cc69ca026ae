/// <summary>
/// Builds and parses a reply carrying one int error code, 24 bytes in all: the fixed 20 every
/// message here adds, plus 4. The constructor advances the key message sequence, and GetBytes sets
/// the head before errorCode. FromByteArray reads them back in that order and always returns true.
/// </summary>
public class GCFriendSendAPRst : MsgBase
{
    public const ushort wCmd = 1946;

    // type define
    public const bool isTCP = true;

    public int errorCode;

    public MsgHead msgHead = new MsgHead();

    public GCFriendSendAPRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 24;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(errorCode);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref errorCode);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
