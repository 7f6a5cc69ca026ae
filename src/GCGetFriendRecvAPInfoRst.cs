/// <summary>
/// Builds and parses a reply whose payload is a single FriendRecvAPInfo record, so its length is
/// that type's static size plus the fixed 20. GetBytes sets the head and writes recvInfo.
/// FromByteArray reads the head and then recvInfo by reference, returning true whatever the bytes
/// hold.
/// </summary>
public class GCGetFriendRecvAPInfoRst : MsgBase
{
    public const ushort wCmd = 1944;

    // type define
    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Created at construction, so GetBytes has a record to write before any field is set.
    /// </summary>
    public FriendRecvAPInfo recvInfo = new FriendRecvAPInfo();

    public GCGetFriendRecvAPInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return (ushort)(FriendRecvAPInfo.GetMsgLen() + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(recvInfo);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref recvInfo);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
