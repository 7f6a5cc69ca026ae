/// <summary>
/// Encodes or decodes command 631, one above CGAddEnergyToFull's 630. It carries a ushort energy, a
/// uint nextUpdateEnergyTime and an int result, in that order.
/// </summary>
public class GCAddEnergyToFull : MsgBase
{
  public GCAddEnergyToFull()
  {
    msgHead.IncKeyMsgSeq();
  }
  public const ushort wCmd = 631;
  public const bool isTCP = true;
  /// <summary>
  /// This field is a ushort, so it takes two bytes and holds values from 0 to 65535.
  /// </summary>
  public ushort energy;
  public uint nextUpdateEnergyTime;
  public int result;
  public MsgHead msgHead = new MsgHead();
  public override ushort GetMsgLen()
  {
    // 30 is 20 for the head plus 2 (energy), 4 (nextUpdateEnergyTime) and 4 (result).
    return 30;
  }

  public override bool IsTcp()
  {
    return true;
  }
  public override byte[] GetBytes()
  {
    msgHead.SetHead(GetMsgLen(), 631);
    msgHead.Write(energy);
    msgHead.Write(nextUpdateEnergyTime);
    msgHead.Write(result);
    return msgHead.innerBuf;
  }
  public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
  {
    msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
    msgHead.Read(inByteArray, inLen, ref energy);
    msgHead.Read(inByteArray, inLen, ref nextUpdateEnergyTime);
    msgHead.Read(inByteArray, inLen, ref result);
    return true;
  }
  public override void PrepareForResend()
  {
      msgHead.PrepareResendSeqID();
  }
}
