/*
 * Encodes and decodes the TCP message with command 878, whose only payload is the bool other. The
 * head and the field pass through this instance's msgHead in a fixed order for both writing and
 * reading.
 */
using UnityEngine;

public class CGGetAddSixtyActionPointTime : MsgBase {
    public const ushort wCmd = 878;
    public const bool isTCP = true;
      
    public bool other;
    
    public MsgHead msgHead = new MsgHead();
    public CGGetAddSixtyActionPointTime() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// With one bool after the 20 head bytes, the length comes to 21.
    /// </summary>
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 878);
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
