/// <summary>
/// Builds and parses a reply with two uint counters, 28 bytes in all: the fixed 20 plus 4 plus 4.
/// GetBytes sets the head and writes usedTimes before totalTimes. FromByteArray reads them in that
/// same order, so swapping either side would swap the two values, and it always returns true.
/// </summary>
public class GCQueryRecvHeartInfoRst : MsgBase
{
    public const ushort wCmd = 1874;

    // type define
    public const bool isTCP = true;

    public uint usedTimes;
    public uint totalTimes;

    public MsgHead msgHead = new MsgHead();

    public GCQueryRecvHeartInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 28;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(usedTimes);
        msgHead.Write(totalTimes);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref usedTimes);
        msgHead.Read(inByteArray, inLen, ref totalTimes);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
