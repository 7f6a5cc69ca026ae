/// <summary>
/// Builds or parses a TCP message with command 630 whose only body field is the byte other.
/// GetBytes and FromByteArray must handle it after the MsgHead. Its command number is one below
/// GCAddEnergyToFull's 631.
/// </summary>
public class CGAddEnergyToFull : MsgBase
{
  public CGAddEnergyToFull()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 630;
  public const bool isTCP = true;
  public byte other;
  public MsgHead msgHead = new MsgHead();
  public override ushort GetMsgLen()
  {
    // 21 is the one-byte body plus the 20 that the computed message lengths elsewhere add for the
    // head.
    return 21;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 630);
    msgHead.Write(other);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref other);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
