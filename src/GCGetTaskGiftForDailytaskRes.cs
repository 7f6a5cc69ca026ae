/*
 * Encodes and decodes the TCP message with command 861, whose only payload is the int result.
 * msgHead supplies the head and the buffer used for writing and reading.
 */
using UnityEngine;

public class GCGetTaskGiftForDailytaskRes : MsgBase {
    public const ushort wCmd = 861;
    public const bool isTCP = true;
      
    public int result;
    
    public MsgHead msgHead = new MsgHead();
    public GCGetTaskGiftForDailytaskRes() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 24;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// SetHead receives the literal 861, not wCmd, so the two have to be kept equal by hand.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 861);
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
