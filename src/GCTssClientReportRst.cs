/// <summary>
/// Builds and parses a reply carrying the same 256-byte TssData block and int length as
/// CGTssClientReportReq, 280 bytes in all: 256 + 4 + the fixed 20. GetBytes writes data before len,
/// unlike the field order here, and FromByteArray reads them in that written order. Construction
/// advances the key message sequence.
/// </summary>
public class GCTssClientReportRst : MsgBase
{
    public const ushort wCmd = 1878;

    // type define
    public const bool isTCP = true;

    public int len;
    public MsgHead msgHead = new MsgHead();
    public TssData data = new TssData();

    public GCTssClientReportRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return (ushort)(TssData.GetMsgLen() + 4 + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(data);
        msgHead.Write(len);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref data);
        msgHead.Read(inByteArray, inLen, ref len);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
