/// <summary>
/// Encodes or decodes command 1337, which names one item by region and slot. The head is written
/// first and the fields follow in declaration order.
/// </summary>
public class CGItemCastReq : MsgBase
{
  public CGItemCastReq()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1337;
  public const bool isTCP = true;
  public int region;
  public byte slot;
  public MsgHead msgHead = new MsgHead();
  public override ushort GetMsgLen()
  {
    // 25 is 20 for the head plus 4 for region and 1 for slot.
    return 25;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1337);
    msgHead.Write(region);
    msgHead.Write(slot);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    // The field reads get no offset, so they rely on the position that HeadFromByte set up from
    // arrOffset.
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref region);
    msgHead.Read(inByteArray, inLen, ref slot);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
