/// <summary>
/// Encodes command 747 with a single int, leftDoublePrizeTicks, behind the head, making a fixed
/// 24-byte message.
/// </summary>
public class GCMobilePvpDoublePrizeTimeInfo : MsgBase
{
  public GCMobilePvpDoublePrizeTimeInfo()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 747;
  public const bool isTCP = true;
  /// <summary>
  /// This is a signed int, so a negative value is carried as it is.
  /// </summary>
  public int leftDoublePrizeTicks;
  public MsgHead msgHead = new MsgHead();
  public override ushort GetMsgLen()
  {
    // 24 is 20 for the head plus 4 for the one int field.
    return 24;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 747);
    msgHead.Write(leftDoublePrizeTicks);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref leftDoublePrizeTicks);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
