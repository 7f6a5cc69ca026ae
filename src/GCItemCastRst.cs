/// <summary>
/// Encodes command 1338, which carries a result code, the item location, the item itself and four
/// ushort detachedStoneType values, in that order after the head.
/// </summary>
public class GCItemCastRst : MsgBase
{
  public GCItemCastRst()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1338;
  public const bool isTCP = true;
  public int itemRst;
  public int region;
  public byte slot;
  public MsgHead msgHead = new MsgHead();
  public ItemInMsg_CSharp item = new ItemInMsg_CSharp();
  /// <summary>
  /// Fixed at 4 entries to match the 8 bytes counted in GetMsgLen.
  /// </summary>
  public ushort[] detachedStoneType = new ushort[4];
  public override ushort GetMsgLen()
  {
    // 9 covers itemRst, region and slot. 8 is the four ushort entries of detachedStoneType at 2
    // bytes each, and 20 is the head.
    return (ushort)(9 + ItemInMsg_CSharp.GetMsgLen() + 8 + 20);
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1338);
    msgHead.Write(itemRst);
    msgHead.Write(region);
    msgHead.Write(slot);
    msgHead.Write(item);
    msgHead.Write(detachedStoneType);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref itemRst);
    msgHead.Read(inByteArray, inLen, ref region);
    msgHead.Read(inByteArray, inLen, ref slot);
    msgHead.Read(inByteArray, inLen, ref item);
    msgHead.Read(inByteArray, inLen, ref detachedStoneType);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
