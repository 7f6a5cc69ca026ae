/*
 * Encodes and decodes the TCP message with command 868, whose only payload is the uint round.
 * Writing and reading both run through msgHead, head first and field second.
 */
using UnityEngine;

public class CGGetValuableBoxInDailyBoxReq : MsgBase {
    public const ushort wCmd = 868;
    public const bool isTCP = true;
      
    public uint round;
    
    public MsgHead msgHead = new MsgHead();
    public CGGetValuableBoxInDailyBoxReq() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 24 is the 20 head bytes plus 4 for the uint round.
    /// </summary>
    public override ushort GetMsgLen() {
        return 24;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 868);
        msgHead.Write(round);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref round);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
