/// <summary>
/// Encodes command 1332, one above CGItemDecomposeReq's 1331, with the item location and an int
/// rst. Unlike the other item results here, it carries no item data.
/// </summary>
public class GCItemDecomposeRst : MsgBase
{
  public GCItemDecomposeRst()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 1332;
  public const bool isTCP = true;
  public int region;
  public byte slot;
  public int rst;
  public MsgHead msgHead = new MsgHead();
  public override ushort GetMsgLen()
  {
    // 29 is 20 for the head plus 4 (region), 1 (slot) and 4 (rst).
    return 29;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 1332);
    msgHead.Write(region);
    msgHead.Write(slot);
    msgHead.Write(rst);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref region);
    msgHead.Read(inByteArray, inLen, ref slot);
    msgHead.Read(inByteArray, inLen, ref rst);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
