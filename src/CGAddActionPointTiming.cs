/*
 * Encodes and decodes the TCP message with command 872, carrying one bool, other. GetBytes writes
 * the head and then that bool into msgHead's buffer. FromByteArray reads the head first and then
 * the bool.
 */
using UnityEngine;

public class CGAddActionPointTiming : MsgBase {
    public const ushort wCmd = 872;
    public const bool isTCP = true;
      
    public bool other;
    
    public MsgHead msgHead = new MsgHead();
    public CGAddActionPointTiming() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 21 is 20 head bytes, the figure the page-data messages add explicitly, plus 1 for the bool;
    /// any new field has to raise it.
    /// </summary>
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 872);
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
