/*
 * Encodes and decodes the TCP message with command 871, whose only payload is the int result.
 * msgHead builds the outgoing buffer and parses the incoming head.
 */
using UnityEngine;

public class GCAddDiceCountRes : MsgBase {
    public const ushort wCmd = 871;
    public const bool isTCP = true;
      
    public int result;
    
    public MsgHead msgHead = new MsgHead();
    public GCAddDiceCountRes() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 20 head bytes plus 4 for result gives 24.
    /// </summary>
    public override ushort GetMsgLen() {
        return 24;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 871);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
