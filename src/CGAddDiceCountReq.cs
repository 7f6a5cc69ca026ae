/*
 * Encodes and decodes the TCP message with command 870, whose payload is the single bool other. A
 * fresh msgHead, set up by the constructor, holds the buffer used for both directions.
 */
using UnityEngine;

public class CGAddDiceCountReq : MsgBase {
    public const ushort wCmd = 870;
    public const bool isTCP = true;
      
    public bool other;
    
    public MsgHead msgHead = new MsgHead();
    public CGAddDiceCountReq() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 870);
        msgHead.Write(other);
        return msgHead.innerBuf;
    }
    /// <summary>
    /// HeadFromByte runs before the field read so that other is read after the head; reordering
    /// these calls would misplace it.
    /// </summary>
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref other);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
