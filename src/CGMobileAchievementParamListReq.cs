/*
 * Encodes and decodes the TCP message with command 1809, whose only payload is the bool unused.
 * Codes 1810 to 1812 belong to the param-list begin, data and end messages.
 */
using UnityEngine;

public class CGMobileAchievementParamListReq : MsgBase {
    public const ushort wCmd = 1809;
    public const bool isTCP = true;
      
    public bool unused;
    
    public MsgHead msgHead = new MsgHead();
    public CGMobileAchievementParamListReq() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// Even though it carries no meaning here, unused is written after the head and accounts for
    /// the 21st byte.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1809);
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
