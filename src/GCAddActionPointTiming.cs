/*
 * Encodes and decodes the TCP message with command 873, carrying one bool, isSuccess. The head and
 * the field go through this instance's msgHead, head first.
 */
using UnityEngine;

public class GCAddActionPointTiming : MsgBase {
    public const ushort wCmd = 873;
    public const bool isTCP = true;
      
    public bool isSuccess;
    
    public MsgHead msgHead = new MsgHead();
    public GCAddActionPointTiming() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 873);
        msgHead.Write(isSuccess);
        return msgHead.innerBuf;
    }
    /// <summary>
    /// The head must be read before isSuccess, which sits directly after it.
    /// </summary>
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref isSuccess);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
