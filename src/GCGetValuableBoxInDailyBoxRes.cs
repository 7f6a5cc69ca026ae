/*
 * Encodes and decodes the TCP message with command 869, whose payload is the int result. GetBytes
 * writes the head and result through msgHead. FromByteArray reads them back in that order.
 */
using UnityEngine;

public class GCGetValuableBoxInDailyBoxRes : MsgBase {
    public const ushort wCmd = 869;
    public const bool isTCP = true;
      
    public int result;
    
    public MsgHead msgHead = new MsgHead();
    public GCGetValuableBoxInDailyBoxRes() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 24;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 869);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }
    /// <summary>
    /// Parsing takes the head first, then the 4-byte result directly after it.
    /// </summary>
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
