/*
 * Encodes and decodes the TCP message with command 866, carrying only the bool other. msgHead
 * supplies both the outgoing buffer and the head parsing for incoming bytes.
 */
using UnityEngine;

/// <summary>
/// Code 867, one above this one, belongs to GCGetRandGridAwardRes.
/// </summary>
public class CGGetRandGridAwardReq : MsgBase {
    public const ushort wCmd = 866;
    public const bool isTCP = true;
      
    public bool other;
    
    public MsgHead msgHead = new MsgHead();
    public CGGetRandGridAwardReq() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 866);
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
