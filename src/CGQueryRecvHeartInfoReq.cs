/// <summary>
/// Builds and parses a request carrying one uint count, 24 bytes in all: the fixed 20 plus 4.
/// GetBytes sets the head first and then writes hearts. FromByteArray reads the head and then
/// hearts, returning true whatever the bytes hold, and PrepareForResend defers to msgHead.
/// </summary>
public class CGQueryRecvHeartInfoReq : MsgBase
{
    public const ushort wCmd = 1873;

    // type define
    public const bool isTCP = true;

    public uint hearts;

    public MsgHead msgHead = new MsgHead();

    public CGQueryRecvHeartInfoReq()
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
        msgHead.Write(hearts);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref hearts);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
