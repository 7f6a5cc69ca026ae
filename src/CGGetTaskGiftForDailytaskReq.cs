/*
 * Encodes and decodes the TCP message with command 860, whose payload is the bool other. GetBytes
 * sets the head and writes the field. FromByteArray parses the head and then the field.
 */
using UnityEngine;

public class CGGetTaskGiftForDailytaskReq : MsgBase {
    public const ushort wCmd = 860;
    public const bool isTCP = true;
      
    public bool other;
    
    public MsgHead msgHead = new MsgHead();
    public CGGetTaskGiftForDailytaskReq() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 860);
        msgHead.Write(other);
        return msgHead.innerBuf;
    }
    /// <summary>
    /// On every path this returns true, whatever inLen is.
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
