/// <summary>
/// Serializes or parses command 1327, which names an item by region and slot and carries two cost
/// values and five lock flags. The fields follow a MsgHead that is set with the length and the
/// command.
/// </summary>
public class CGItemBaptizeReq : MsgBase
{
  public CGItemBaptizeReq()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1327;
  public const bool isTCP = true;
  public int region;
  public byte slot;
  public uint stiveCost;
  public uint crystalCost;
  public MsgHead msgHead = new MsgHead();
  /// <summary>
  /// The array has a fixed 5 entries, and that size is part of the constant length, so resizing it
  /// means changing GetMsgLen as well.
  /// </summary>
  public bool[] lockInfo = new bool[5];
  public override ushort GetMsgLen()
  {
    // 38 is 20 for the head plus 4 (region), 1 (slot), 4 + 4 (the two costs) and 5 (lockInfo at
    // one byte per flag).
    return 38;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1327);
    msgHead.Write(region);
    msgHead.Write(slot);
    msgHead.Write(stiveCost);
    msgHead.Write(crystalCost);
    msgHead.Write(lockInfo);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref region);
    msgHead.Read(inByteArray, inLen, ref slot);
    msgHead.Read(inByteArray, inLen, ref stiveCost);
    msgHead.Read(inByteArray, inLen, ref crystalCost);
    msgHead.Read(inByteArray, inLen, ref lockInfo);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
