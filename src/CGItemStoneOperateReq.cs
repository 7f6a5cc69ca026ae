/// <summary>
/// Encodes command 1333 as a fixed 40-byte message. It carries an item location, opreateType,
/// holeIdx, two cost counts, stoneId and detachedStoneSlot.
/// </summary>
public class CGItemStoneOperateReq : MsgBase
{
  public CGItemStoneOperateReq()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1333;
  public const bool isTCP = true;
  public int region;
  public byte slot;
  public int opreateType;
  public byte holeIdx;
  public uint costGold;
  public uint costItemNum;
  public byte stoneId;
  public byte detachedStoneSlot;
  public MsgHead msgHead = new MsgHead();
  public override ushort GetMsgLen()
  {
    // 40 is 20 for the head plus 4 (region), 1 (slot), 4 (opreateType), 1 (holeIdx), 4 + 4
    // (costs), 1 (stoneId) and 1 (detachedStoneSlot).
    return 40;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1333);
    msgHead.Write(region);
    msgHead.Write(slot);
    // opreateType is an int and holeIdx is a byte. Changing either type changes the byte count and
    // shifts every field after it.
    msgHead.Write(opreateType);
    msgHead.Write(holeIdx);
    msgHead.Write(costGold);
    msgHead.Write(costItemNum);
    msgHead.Write(stoneId);
    msgHead.Write(detachedStoneSlot);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref region);
    msgHead.Read(inByteArray, inLen, ref slot);
    msgHead.Read(inByteArray, inLen, ref opreateType);
    msgHead.Read(inByteArray, inLen, ref holeIdx);
    msgHead.Read(inByteArray, inLen, ref costGold);
    msgHead.Read(inByteArray, inLen, ref costItemNum);
    msgHead.Read(inByteArray, inLen, ref stoneId);
    msgHead.Read(inByteArray, inLen, ref detachedStoneSlot);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
