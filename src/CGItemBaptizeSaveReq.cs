/// <summary>
/// Carries command 1329 with an item location and an isSave flag. Its command number is one below
/// GCItemBaptizeSaveRst's 1330.
/// </summary>
public class CGItemBaptizeSaveReq : MsgBase
{
  public CGItemBaptizeSaveReq()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1329;
  public const bool isTCP = true;
  public int region;
  public byte slot;
  public bool isSave;
  public MsgHead msgHead = new MsgHead();
  public override ushort GetMsgLen()
  {
    // 26 is 20 for the head plus 4 (region), 1 (slot) and 1 (isSave).
    return 26;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    // The literal 1329 repeats wCmd, and the two must stay equal.
    msgHead.SetHead(GetMsgLen(), 1329);
    msgHead.Write(region);
    msgHead.Write(slot);
    msgHead.Write(isSave);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref region);
    msgHead.Read(inByteArray, inLen, ref slot);
    msgHead.Read(inByteArray, inLen, ref isSave);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
