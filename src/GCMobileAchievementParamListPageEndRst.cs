/*
 * Encodes and decodes the TCP message with command 1812, whose only payload is the bool unused.
 * msgHead carries the head and buffer for both directions.
 */
using UnityEngine;

public class GCMobileAchievementParamListPageEndRst : MsgBase {
    public const ushort wCmd = 1812;
    public const bool isTCP = true;
      
    public bool unused;
    
    public MsgHead msgHead = new MsgHead();
    public GCMobileAchievementParamListPageEndRst() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// unused is still written, which matches the length of 21, the 20 head bytes plus this one
    /// byte.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1812);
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
