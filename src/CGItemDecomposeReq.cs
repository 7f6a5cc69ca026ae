/// <summary>
/// Packs command 1331, which carries an item's region and slot, a stiveSlot byte and four
/// detachStoneSlots bytes behind a MsgHead. The total size is fixed at 30 bytes.
/// </summary>
public class CGItemDecomposeReq : MsgBase
{
  public CGItemDecomposeReq()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1331;
  public const bool isTCP = true;
  public int region;
  public byte slot;
  public byte stiveSlot;
  public MsgHead msgHead = new MsgHead();
  /// <summary>
  /// Fixed at 4 entries, which the length constant assumes.
  /// </summary>
  public byte[] detachStoneSlots = new byte[4];
  public override ushort GetMsgLen()
  {
    // 30 is 20 for the head plus 4 (region), 1 + 1 (slot and stiveSlot) and 4 (detachStoneSlots).
    return 30;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1331);
    msgHead.Write(region);
    msgHead.Write(slot);
    msgHead.Write(stiveSlot);
    msgHead.Write(detachStoneSlots);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref region);
    msgHead.Read(inByteArray, inLen, ref slot);
    msgHead.Read(inByteArray, inLen, ref stiveSlot);
    msgHead.Read(inByteArray, inLen, ref detachStoneSlots);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
