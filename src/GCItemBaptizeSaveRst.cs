/// <summary>
/// Carries command 1330 with an item location and an ItemInMsg_CSharp. Unlike GCItemBaptizeRst, it
/// has no result code.
/// </summary>
public class GCItemBaptizeSaveRst : MsgBase
{
  public GCItemBaptizeSaveRst()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1330;
  public const bool isTCP = true;
  public int region;
  public byte slot;
  public MsgHead msgHead = new MsgHead();
  public ItemInMsg_CSharp item = new ItemInMsg_CSharp();
  public override ushort GetMsgLen()
  {
    // 5 is region (4) plus slot (1), to which the item's static size and 20 for the head are
    // added. For example, an item size of 40 would give a length of 65.
    return (ushort)(5 + ItemInMsg_CSharp.GetMsgLen() + 20);
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1330);
    msgHead.Write(region);
    msgHead.Write(slot);
    msgHead.Write(item);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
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
