/// <summary>
/// Carries command 1328 with a result code, the item location and a full ItemInMsg_CSharp. Its
/// length depends on that type's own GetMsgLen.
/// </summary>
public class GCItemBaptizeRst : MsgBase
{
  public GCItemBaptizeRst()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1328;
  public const bool isTCP = true;
  public int itemRst;
  public int region;
  public byte slot;
  public MsgHead msgHead = new MsgHead();
  /// <summary>
  /// Allocated with the message. Read takes it by ref, and Write sends it after slot.
  /// </summary>
  public ItemInMsg_CSharp item = new ItemInMsg_CSharp();
  public override ushort GetMsgLen()
  {
    // 9 is itemRst (4) plus region (4) plus slot (1), followed by the item's static size and 20
    // for the head. The ushort cast wraps if the sum ever passes 65535.
    return (ushort)(9 + ItemInMsg_CSharp.GetMsgLen() + 20);
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1328);
    msgHead.Write(itemRst);
    msgHead.Write(region);
    msgHead.Write(slot);
    msgHead.Write(item);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref itemRst);
    msgHead.Read(inByteArray, inLen, ref region);
    msgHead.Read(inByteArray, inLen, ref slot);
    msgHead.Read(inByteArray, inLen, ref item);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
