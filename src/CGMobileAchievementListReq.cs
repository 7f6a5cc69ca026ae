/*
 * Encodes and decodes the TCP message with command 1801, whose payload is the bool unused. The
 * head is handled through msgHead, which the constructor sets up with IncKeyMsgSeq.
 */
using UnityEngine;

public class CGMobileAchievementListReq : MsgBase {
    public const ushort wCmd = 1801;
    public const bool isTCP = true;
      
    public bool unused;
    
    public MsgHead msgHead = new MsgHead();
    public CGMobileAchievementListReq() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// unused is still written, so the message keeps its one-byte payload and its length of 21.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1801);
        msgHead.Write(unused);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unused);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
