/// <summary>
/// Carries command 745 with one int, rankSection. Its command number is one below
/// GCMobilePvpRankListRst's 746, which also holds a rankSection.
/// </summary>
public class CGMobilePvpRankListReq : MsgBase
{
  public CGMobilePvpRankListReq()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 745;
  public const bool isTCP = true;
  public int rankSection;
  public MsgHead msgHead = new MsgHead();
  public override ushort GetMsgLen()
  {
    // 24 is 20 for the head plus 4 for rankSection.
    return 24;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 745);
    msgHead.Write(rankSection);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref rankSection);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
