/*
 * Encodes and decodes the TCP message with command 862, whose only payload is the bool other.
 * GetBytes and FromByteArray both go through this instance's msgHead. The constructor has already
 * called IncKeyMsgSeq on it.
 */
using UnityEngine;

public class CGAbandonTaskReq : MsgBase {
    public const ushort wCmd = 862;
    public const bool isTCP = true;
      
    public bool other;
    
    public MsgHead msgHead = new MsgHead();
    public CGAbandonTaskReq() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        // SetHead is given the literal 862 rather than wCmd, so changing the code means editing
        // both places.
        msgHead.SetHead(GetMsgLen(), 862);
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
