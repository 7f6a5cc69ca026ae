/*
 * Encodes and decodes the TCP message with command 1806, carrying one int, id. The head and the
 * field are written into, and read from, this instance's msgHead in the same order.
 */
using UnityEngine;

public class CGMobileAchievementGetRewardReq : MsgBase {
    public const ushort wCmd = 1806;
    public const bool isTCP = true;
      
    public int id;
    
    public MsgHead msgHead = new MsgHead();
    public CGMobileAchievementGetRewardReq() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 24 is 20 head bytes plus 4 for the int id; it must grow with any added field.
    /// </summary>
    public override ushort GetMsgLen() {
        return 24;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1806);
        msgHead.Write(id);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref id);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
