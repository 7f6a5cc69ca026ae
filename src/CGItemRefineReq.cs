/// <summary>
/// Builds or reads command 1323, which holds an item location and three uint costs written after
/// the head in the order stive, gold, crystal.
/// </summary>
public class CGItemRefineReq : MsgBase
{
  public CGItemRefineReq()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1323;
  public const bool isTCP = true;
  public int region;
  public byte slot;
  public uint stiveCost;
  public uint goldCost;
  public uint crystalCost;
  public MsgHead msgHead = new MsgHead();
  public override ushort GetMsgLen()
  {
    // 37 is 20 for the head plus 4 (region), 1 (slot) and 3 × 4 for the costs.
    return 37;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1323);
    msgHead.Write(region);
    msgHead.Write(slot);
    // All three costs are the same four-byte type, so swapping their order on one side only would
    // mix up the values with no error.
    msgHead.Write(stiveCost);
    msgHead.Write(goldCost);
    msgHead.Write(crystalCost);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref region);
    msgHead.Read(inByteArray, inLen, ref slot);
    msgHead.Read(inByteArray, inLen, ref stiveCost);
    msgHead.Read(inByteArray, inLen, ref goldCost);
    msgHead.Read(inByteArray, inLen, ref crystalCost);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
