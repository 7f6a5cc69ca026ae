/// <summary>
/// Carries command 1316, one above CGItemUpReq's 1315, with itemUpRst, region, slot and the item
/// data. The total length follows the item type's size.
/// </summary>
public class GCItemUpRst : MsgBase
{
  public GCItemUpRst()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1316;
  public const bool isTCP = true;
  public int itemUpRst;
  public int region;
  public byte slot;
  public MsgHead msgHead = new MsgHead();
  public ItemInMsg_CSharp item = new ItemInMsg_CSharp();
  public override ushort GetMsgLen()
  {
    // 9 is itemUpRst (4) plus region (4) plus slot (1), then the item's size and the 20-byte head.
    // For example, a 60-byte item gives 89.
    return (ushort)(9 + ItemInMsg_CSharp.GetMsgLen() + 20);
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1316);
    msgHead.Write(itemUpRst);
    msgHead.Write(region);
    msgHead.Write(slot);
    msgHead.Write(item);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref itemUpRst);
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
