/*
 * Encodes and decodes the TCP message with command 1802, whose only payload is the bool unused.
 * msgHead carries the head and buffer in both directions.
 */
using UnityEngine;

public class GCMobileAchievementListPageBeginRst : MsgBase {
    public const ushort wCmd = 1802;
    public const bool isTCP = true;
      
    public bool unused;
    
    public MsgHead msgHead = new MsgHead();
    public GCMobileAchievementListPageBeginRst() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// unused is written so that the message keeps the one-byte payload that its length of 21
    /// counts.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1802);
        msgHead.Write(unused);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unused);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
