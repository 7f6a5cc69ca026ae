/// <summary>
/// Encodes command 1324 with itemUpRst, the item location and the item data. The layout is the same
/// as GCItemUpRst's, and only the command differs.
/// </summary>
public class GCItemRefineRst : MsgBase
{
  public GCItemRefineRst()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1324;
  public const bool isTCP = true;
  public int itemUpRst;
  public int region;
  public byte slot;
  public MsgHead msgHead = new MsgHead();
  public ItemInMsg_CSharp item = new ItemInMsg_CSharp();
  public override ushort GetMsgLen()
  {
    // 9 covers itemUpRst (4), region (4) and slot (1), and the item's size and the 20-byte head
    // are added to it.
    return (ushort)(9 + ItemInMsg_CSharp.GetMsgLen() + 20);
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    // 1324 is one above CGItemRefineReq's 1323, and this literal must stay equal to wCmd.
    msgHead.SetHead(GetMsgLen(), 1324);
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
