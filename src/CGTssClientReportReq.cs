/// <summary>
/// Carries a fixed 256-byte block plus an int length in a request message. TssData holds the block
/// and reports its static size, which CGTssClientReportReq adds to 4 for the int and the fixed 20
/// to get 280 bytes. GetBytes writes the block before len, the reverse of their declaration order,
/// and FromByteArray reads them in that same written order.
/// </summary>
public class TssData
{
    public byte[] tssData = new byte[256];

    public static ushort GetMsgLen()
    {
        return 256;
    }
}

public class CGTssClientReportReq : MsgBase
{
    public const ushort wCmd = 1876;

    // type define
    public const bool isTCP = true;

    /// <summary>
    /// Sent as 4 bytes after the 256-byte block; nothing here derives it from tssData.
    /// </summary>
    public int len;
    
    
    public TssData data = new TssData();
    
    public MsgHead msgHead = new MsgHead();

    public CGTssClientReportReq() 
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // This sum relies on TssData.GetMsgLen, so if the TssData array size changes, that method
        // must change with it.
        return (ushort)(TssData.GetMsgLen() + 4 + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // The block goes first and len second; FromByteArray must keep this order.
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
