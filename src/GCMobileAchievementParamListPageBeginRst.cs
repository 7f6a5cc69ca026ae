/*
 * Encodes and decodes the TCP message with command 1810, whose only payload is the bool unused.
 * msgHead supplies the head handling for both writing and reading.
 */
using UnityEngine;

public class GCMobileAchievementParamListPageBeginRst : MsgBase {
    public const ushort wCmd = 1810;
    public const bool isTCP = true;
      
    public bool unused;
    
    public MsgHead msgHead = new MsgHead();
    public GCMobileAchievementParamListPageBeginRst() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// SetHead gets the literal 1810, so a change to wCmd alone does not change what is sent.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1810);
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
