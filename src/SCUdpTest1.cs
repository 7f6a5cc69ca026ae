/// <summary>
/// Carries command 39321, a single unsigned 32-bit number, no, and like CSUdpTest1 (39320) reports
/// false from IsTcp. Its fixed length 24 is 20 plus 4 for no. GetBytes writes the head then no, and
/// FromByteArray reads no back after the head and returns true in every case.
/// </summary>
public class SCUdpTest1
    : MsgBase
{

    public const ushort wCmd              = 39321;
    public const bool   isTCP             = false;
    /// <summary>
    /// U4:
    /// </summary>
    public uint no;


    public MsgHead msgHead = new MsgHead();


    public SCUdpTest1()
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
        msgHead.SetHead(GetMsgLen(),wCmd);

        msgHead.Write(no);

        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref no);

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
