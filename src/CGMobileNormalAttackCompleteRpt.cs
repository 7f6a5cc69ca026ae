/*
 * Encodes and decodes the TCP message with command 1808, carrying two ints, normalAttackIndex and
 * curTimes. Both are written through msgHead and then read back in that same order.
 */
using UnityEngine;

public class CGMobileNormalAttackCompleteRpt : MsgBase {
    public const ushort wCmd = 1808;
    public const bool isTCP = true;
      
    public int normalAttackIndex;
    public int curTimes;
    
    public MsgHead msgHead = new MsgHead();
    public CGMobileNormalAttackCompleteRpt() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 28 is 20 head bytes plus 4 each for normalAttackIndex and curTimes.
    /// </summary>
    public override ushort GetMsgLen() {
        return 28;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// normalAttackIndex goes first, then curTimes. FromByteArray must keep this order, or the two
    /// values come out swapped.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1808);
        msgHead.Write(normalAttackIndex);
        msgHead.Write(curTimes);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref normalAttackIndex);
        msgHead.Read(inByteArray, inLen, ref curTimes);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
