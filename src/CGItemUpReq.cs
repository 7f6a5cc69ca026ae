/// <summary>
/// Serializes command 1315, which carries an item location, two one-byte cost counts and six uint
/// values for the probability add and level protection costs. GetBytes and FromByteArray walk all
/// ten fields in the same order after the head.
/// </summary>
public class CGItemUpReq : MsgBase
{
  public CGItemUpReq()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1315;
  public const bool isTCP = true;
  public int region;
  public byte slot;
  /// <summary>
  /// This field is a byte, so it can only carry counts from 0 to 255.
  /// </summary>
  public byte blessCost;
  public byte soulCost;
  public uint probAdd;
  public uint goldCostOfprobAdd;
  public uint crystalCostOfprobAdd;
  public uint goldCostOfLevelProtect;
  public uint crystalCostOfLevelProtect;
  public uint specialItemCostOfLevelProtect;
  public MsgHead msgHead = new MsgHead();
  public override ushort GetMsgLen()
  {
    // 51 is 20 for the head plus 4 (region), 1 (slot), 1 + 1 (blessCost and soulCost) and 6 × 4
    // for the uint fields.
    return 51;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1315);
    msgHead.Write(region);
    msgHead.Write(slot);
    msgHead.Write(blessCost);
    msgHead.Write(soulCost);
    // The six uint fields follow one another with no separators, so the reader tells them apart
    // only by their position.
    msgHead.Write(probAdd);
    msgHead.Write(goldCostOfprobAdd);
    msgHead.Write(crystalCostOfprobAdd);
    msgHead.Write(goldCostOfLevelProtect);
    msgHead.Write(crystalCostOfLevelProtect);
    msgHead.Write(specialItemCostOfLevelProtect);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref region);
    msgHead.Read(inByteArray, inLen, ref slot);
    msgHead.Read(inByteArray, inLen, ref blessCost);
    msgHead.Read(inByteArray, inLen, ref soulCost);
    msgHead.Read(inByteArray, inLen, ref probAdd);
    msgHead.Read(inByteArray, inLen, ref goldCostOfprobAdd);
    msgHead.Read(inByteArray, inLen, ref crystalCostOfprobAdd);
    msgHead.Read(inByteArray, inLen, ref goldCostOfLevelProtect);
    msgHead.Read(inByteArray, inLen, ref crystalCostOfLevelProtect);
    msgHead.Read(inByteArray, inLen, ref specialItemCostOfLevelProtect);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
