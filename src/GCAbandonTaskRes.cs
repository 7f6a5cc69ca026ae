/*
 * Encodes and decodes the TCP message with command 863, whose payload is the int result. GetBytes
 * writes the head and result into msgHead. FromByteArray reads them back in that order.
 */
using UnityEngine;

public class GCAbandonTaskRes : MsgBase {
    public const ushort wCmd = 863;
    public const bool isTCP = true;
      
    public int result;
    
    public MsgHead msgHead = new MsgHead();
    public GCAbandonTaskRes() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 24 is 20 head bytes plus 4 for the int result.
    /// </summary>
    public override ushort GetMsgLen() {
        return 24;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 863);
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
