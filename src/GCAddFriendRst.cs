/// <summary>
/// Builds and parses a reply holding one int result code, 24 bytes in all: the fixed 20 every
/// message here adds, plus 4. GetBytes sets the head with command 1905 before writing rstCode.
/// FromByteArray reads the head and then rstCode, returning true whatever it finds.
/// </summary>
public class GCAddFriendRst : MsgBase
{
    public const ushort wCmd = 1905;

    // type define
    public const bool isTCP = true;

    public int rstCode;

    public MsgHead msgHead = new MsgHead();

    public GCAddFriendRst()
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
        msgHead.Write(rstCode);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref rstCode);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
