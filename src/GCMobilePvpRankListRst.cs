/// <summary>
/// Carries command 746 with lastSeasonID, rankSection, rankStIndex and a page of five
/// PvpRankInfoEle entries. The size of each entry comes from that type's GetMsgLen.
/// </summary>
public class GCMobilePvpRankListRst : MsgBase
{
  public GCMobilePvpRankListRst()
  {
    // All five entries are filled up front. The 5 here, the array size and the multiplier in
    // GetMsgLen must all agree.
    for (int i = 0; i < 5; i++)
    {
      rankInfos[i] = new PvpRankInfoEle();
    }
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 746;
  public const bool isTCP = true;
  public int lastSeasonID;
  public int rankSection;
  public int rankStIndex;
  public MsgHead msgHead = new MsgHead();
  public PvpRankInfoEle[] rankInfos = new PvpRankInfoEle[5];
  public override ushort GetMsgLen()
  {
    // 12 is the three int fields at 4 bytes each, then five PvpRankInfoEle entries, then 20 for
    // the head. For example, with 30-byte entries the length is 12 + 150 + 20 = 182.
    return (ushort)(12 + (ushort)(5 * PvpRankInfoEle.GetMsgLen()) + 20);
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 746);
    msgHead.Write(lastSeasonID);
    msgHead.Write(rankSection);
    msgHead.Write(rankStIndex);
    msgHead.Write(rankInfos);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref lastSeasonID);
    msgHead.Read(inByteArray, inLen, ref rankSection);
    msgHead.Read(inByteArray, inLen, ref rankStIndex);
    msgHead.Read(inByteArray, inLen, ref rankInfos);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
