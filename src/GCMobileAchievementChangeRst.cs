/*
 * Encodes and decodes the TCP message with command 1805, carrying three ints: id, isEstablished
 * and isRewarded. GetBytes writes them after the head into msgHead. FromByteArray reads them back
 * in the same sequence.
 */
using UnityEngine;

public class GCMobileAchievementChangeRst : MsgBase {
    public const ushort wCmd = 1805;
    public const bool isTCP = true;
      
    public int id;
    public int isEstablished;
    public int isRewarded;
    
    public MsgHead msgHead = new MsgHead();
    public GCMobileAchievementChangeRst() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 32 is 20 head bytes plus 4 for each of the three int fields.
    /// </summary>
    public override ushort GetMsgLen() {
        return 32;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1805);
        msgHead.Write(id);
        msgHead.Write(isEstablished);
        msgHead.Write(isRewarded);
        return msgHead.innerBuf;
    }
    /// <summary>
    /// The read order must match the write order: id, then isEstablished, then isRewarded.
    /// </summary>
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref id);
        msgHead.Read(inByteArray, inLen, ref isEstablished);
        msgHead.Read(inByteArray, inLen, ref isRewarded);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
