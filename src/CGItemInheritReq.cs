/// <summary>
/// Encodes command 1335, which names a source item and a destination item by region and slot. It
/// also carries four detachStoneSlots bytes and an onlyAttrValue flag.
/// </summary>
public class CGItemInheritReq : MsgBase
{
  public CGItemInheritReq()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1335;
  public const bool isTCP = true;
  public int sourceRegion;
  public byte sourceSlot;
  public int destRegion;
  public byte destSlot;
  public bool onlyAttrValue;
  public MsgHead msgHead = new MsgHead();
  public byte[] detachStoneSlots = new byte[4];
  public override ushort GetMsgLen()
  {
    // 35 is 20 for the head plus 4 + 1 (source), 4 + 1 (destination), 4 (detachStoneSlots) and 1
    // (onlyAttrValue).
    return 35;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1335);
    msgHead.Write(sourceRegion);
    msgHead.Write(sourceSlot);
    msgHead.Write(destRegion);
    msgHead.Write(destSlot);
    // The wire order puts detachStoneSlots before onlyAttrValue, unlike the field declarations.
    // FromByteArray reads in this same order, so both methods must change together.
    msgHead.Write(detachStoneSlots);
    msgHead.Write(onlyAttrValue);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref sourceRegion);
    msgHead.Read(inByteArray, inLen, ref sourceSlot);
    msgHead.Read(inByteArray, inLen, ref destRegion);
    msgHead.Read(inByteArray, inLen, ref destSlot);
    msgHead.Read(inByteArray, inLen, ref detachStoneSlots);
    msgHead.Read(inByteArray, inLen, ref onlyAttrValue);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
