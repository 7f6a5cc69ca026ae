/*
 * Encodes and decodes the TCP message with command 1804, whose only payload is the bool unused.
 * The head and field go through msgHead, head first.
 */
using UnityEngine;

public class GCMobileAchievementListPageEndRst : MsgBase {
    public const ushort wCmd = 1804;
    public const bool isTCP = true;
      
    public bool unused;
    
    public MsgHead msgHead = new MsgHead();
    public GCMobileAchievementListPageEndRst() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// Even with no meaning, unused is written, which keeps the length at 21: 20 head bytes plus 1.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1804);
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
