/// <summary>
/// Carries command 1336 with a result code, the destination item location and an ItemInMsg_CSharp.
/// Only the destination appears; there are no source fields.
/// </summary>
public class GCItemInheritRst : MsgBase
{
  public GCItemInheritRst()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1336;
  public const bool isTCP = true;
  public int itemRst;
  public int destRegion;
  public byte destSlot;
  public MsgHead msgHead = new MsgHead();
  public ItemInMsg_CSharp item = new ItemInMsg_CSharp();
  public override ushort GetMsgLen()
  {
    // 9 is itemRst (4) plus destRegion (4) plus destSlot (1), then the item's static size and 20
    // for the head.
    return (ushort)(9 + ItemInMsg_CSharp.GetMsgLen() + 20);
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1336);
    // The wire order is itemRst, destRegion, destSlot, item, and FromByteArray reads the same
    // sequence.
    msgHead.Write(itemRst);
    msgHead.Write(destRegion);
    msgHead.Write(destSlot);
    msgHead.Write(item);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref itemRst);
    msgHead.Read(inByteArray, inLen, ref destRegion);
    msgHead.Read(inByteArray, inLen, ref destSlot);
    msgHead.Read(inByteArray, inLen, ref item);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
