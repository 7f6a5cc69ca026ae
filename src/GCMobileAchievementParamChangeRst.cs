/*
 * Encodes and decodes the TCP message with command 1813, carrying two ints, condition and param.
 * Both follow the head in msgHead, and FromByteArray reads them back in the same order.
 */
using UnityEngine;

public class GCMobileAchievementParamChangeRst : MsgBase {
    public const ushort wCmd = 1813;
    public const bool isTCP = true;
      
    public int condition;
    public int param;
    
    public MsgHead msgHead = new MsgHead();
    public GCMobileAchievementParamChangeRst() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 28 is 20 head bytes plus 4 for condition and 4 for param.
    /// </summary>
    public override ushort GetMsgLen() {
        return 28;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// condition is written before param, and the read side depends on that order.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1813);
        msgHead.Write(condition);
        msgHead.Write(param);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref condition);
        msgHead.Read(inByteArray, inLen, ref param);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
