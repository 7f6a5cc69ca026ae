/*
 * Encodes and decodes the TCP message with command 867, carrying two uints, rewardConfigID and
 * curGridID, and then an int result. Writing and reading go through msgHead, with the fields in
 * the same sequence both ways.
 */
using UnityEngine;

public class GCGetRandGridAwardRes : MsgBase {
    public const ushort wCmd = 867;
    public const bool isTCP = true;
      
    public uint rewardConfigID;
    public uint curGridID;
    public int result;
    
    public MsgHead msgHead = new MsgHead();
    public GCGetRandGridAwardRes() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 32 is 20 head bytes plus 4 for each of the three fields.
    /// </summary>
    public override ushort GetMsgLen() {
        return 32;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 867);
        msgHead.Write(rewardConfigID);
        msgHead.Write(curGridID);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }
    /// <summary>
    /// The three reads follow the GetBytes order: rewardConfigID, then curGridID, then result;
    /// moving one shifts the values read after it.
    /// </summary>
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref rewardConfigID);
        msgHead.Read(inByteArray, inLen, ref curGridID);
        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
