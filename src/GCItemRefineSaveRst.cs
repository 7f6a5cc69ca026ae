/// <summary>
/// Carries command 1326 with an item location and the item data. Its layout matches
/// GCItemBaptizeSaveRst's under a different command.
/// </summary>
public class GCItemRefineSaveRst : MsgBase
{
  public GCItemRefineSaveRst()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1326;
  public const bool isTCP = true;
  public int region;
  public byte slot;
  public MsgHead msgHead = new MsgHead();
  /// <summary>
  /// Allocated at construction. Read fills it by ref, and Write emits it after slot.
  /// </summary>
  public ItemInMsg_CSharp item = new ItemInMsg_CSharp();
  public override ushort GetMsgLen()
  {
    // 5 is region (4) plus slot (1), to which the item's size and 20 for the head are added.
    return (ushort)(5 + ItemInMsg_CSharp.GetMsgLen() + 20);
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1326);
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
