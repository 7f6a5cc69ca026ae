/*
 * Encodes and decodes the TCP message with command 876, whose only payload is the bool other.
 * msgHead holds the head and buffer for both directions.
 */
using UnityEngine;

public class CGReportedEnterNextTower : MsgBase {
    public const ushort wCmd = 876;
    public const bool isTCP = true;
      
    public bool other;
    
    public MsgHead msgHead = new MsgHead();
    public CGReportedEnterNextTower() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 876);
        msgHead.Write(other);
        return msgHead.innerBuf;
    }
    /// <summary>
    /// The head is parsed first, then other is read from inByteArray, bounded by inLen.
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
