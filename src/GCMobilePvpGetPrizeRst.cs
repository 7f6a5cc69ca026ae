/// <summary>
/// Encodes command 744, which carries rankSection, an isSucceed flag, prizeType and a fixed array
/// of three ItemInMsg_CSharp prizes. The constructor fills the array before the head step.
/// </summary>
public class GCMobilePvpGetPrizeRst : MsgBase
{
  public GCMobilePvpGetPrizeRst()
  {
    // Each of the three slots gets an object first, so the array Write and Read see no null
    // entries. The count 3 must match both the array size and GetMsgLen.
    for (int i = 0; i < 3; i++)
    {
      prizeItems[i] = new ItemInMsg_CSharp();
    }
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 744;
  public const bool isTCP = true;
  public int rankSection;
  public bool isSucceed;
  public int prizeType;
  public MsgHead msgHead = new MsgHead();
  public ItemInMsg_CSharp[] prizeItems = new ItemInMsg_CSharp[3];
  public override ushort GetMsgLen()
  {
    // 9 is rankSection (4) plus isSucceed (1) plus prizeType (4), three times the item size covers
    // prizeItems, and 20 is for the head. For example, with a 50-byte item the length is 9 + 150 +
    // 20 = 179.
    return (ushort)(9 + (ushort)(3 * ItemInMsg_CSharp.GetMsgLen()) + 20);
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 744);
    msgHead.Write(rankSection);
    msgHead.Write(isSucceed);
    msgHead.Write(prizeType);
    msgHead.Write(prizeItems);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref rankSection);
    msgHead.Read(inByteArray, inLen, ref isSucceed);
    msgHead.Read(inByteArray, inLen, ref prizeType);
    msgHead.Read(inByteArray, inLen, ref prizeItems);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
