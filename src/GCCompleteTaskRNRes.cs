/*
 * Encodes and decodes the TCP message with command 865, whose payload is the int result. msgHead,
 * started by the constructor with IncKeyMsgSeq, carries the head both ways.
 */
using UnityEngine;

public class GCCompleteTaskRNRes : MsgBase {
    public const ushort wCmd = 865;
    public const bool isTCP = true;
      
    public int result;
    
    public MsgHead msgHead = new MsgHead();
    public GCCompleteTaskRNRes() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 24;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 865);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }
    /// <summary>
    /// This returns true on every path, after parsing the head and then result.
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
