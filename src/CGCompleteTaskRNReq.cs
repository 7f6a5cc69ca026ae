/*
 * Encodes and decodes the TCP message with command 864, whose payload is the bool other. The
 * message head lives in msgHead, which each new instance advances through IncKeyMsgSeq.
 */
using UnityEngine;

public class CGCompleteTaskRNReq : MsgBase {
    public const ushort wCmd = 864;
    public const bool isTCP = true;
      
    public bool other;
    
    public MsgHead msgHead = new MsgHead();
    public CGCompleteTaskRNReq() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 864);
        msgHead.Write(other);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref other);
        return true;
    }
    
    /// <summary>
    /// This goes through PrepareResendSeqID instead of IncKeyMsgSeq, which runs only in the
    /// constructor, so a resend reuses this instance.
    /// </summary>
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
