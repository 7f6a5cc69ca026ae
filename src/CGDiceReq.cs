/*
 * Encodes and decodes the TCP message with command 858, whose only payload is the bool other.
 * GetBytes fills msgHead and returns its buffer. FromByteArray fills the field from a received
 * array.
 */
using UnityEngine;

public class CGDiceReq : MsgBase {
    public const ushort wCmd = 858;
    public const bool isTCP = true;
      
    public bool other;
    
    public MsgHead msgHead = new MsgHead();
    public CGDiceReq() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// GetBytes returns msgHead.innerBuf itself, not a new array built by this method.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 858);
        msgHead.Write(other);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref other);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
