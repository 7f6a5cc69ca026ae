/*
 * Encodes and decodes the TCP message with command 859, carrying the uint curGridID followed by
 * the int result. Both fields pass through msgHead in that fixed order.
 */
using UnityEngine;

public class GCDiceRes : MsgBase {
    public const ushort wCmd = 859;
    public const bool isTCP = true;
      
    public uint curGridID;
    public int result;
    
    public MsgHead msgHead = new MsgHead();
    public GCDiceRes() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 28 is 20 head bytes plus 4 for curGridID and 4 for result.
    /// </summary>
    public override ushort GetMsgLen() {
        return 28;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// curGridID comes before result, and FromByteArray relies on that order.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 859);
        msgHead.Write(curGridID);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref curGridID);
        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
