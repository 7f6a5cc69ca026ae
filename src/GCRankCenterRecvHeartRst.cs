/// <summary>
/// Builds and parses a reply with a uint error code, a string id in a fixed 35-byte field, a ulong
/// player UID and a uint count. Its 71 bytes are the fixed 20 plus 4 + 35 + 8 + 4. GetBytes and
/// FromByteArray go through the fields in that order. The 35 passed to Write and Read and the 71 in
/// GetMsgLen must change together.
/// </summary>
public class GCRankCenterRecvHeartRst : MsgBase
{
    public const ushort wCmd = 1872;

    // type define
    public const bool isTCP = true;

    public uint errorCode;
    public string openID;
    public ulong playerUID;
    public uint hearts;

    public MsgHead msgHead = new MsgHead();

    public GCRankCenterRecvHeartRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 71;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(errorCode);
        msgHead.Write(35, openID);
        msgHead.Write(playerUID);
        msgHead.Write(hearts);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref errorCode);
        msgHead.Read(inByteArray, inLen, 35, ref openID);
        msgHead.Read(inByteArray, inLen, ref playerUID);
        msgHead.Read(inByteArray, inLen, ref hearts);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
