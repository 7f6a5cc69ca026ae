/*
 * Encodes and decodes the TCP message with command 1807, carrying four ints. Those are result, id,
 * reward and rewardNum. All four are written after the head through msgHead, and FromByteArray
 * reads them back in the same order.
 */
using UnityEngine;

public class GCMobileAchievementGetRewardRst : MsgBase {
    public const ushort wCmd = 1807;
    public const bool isTCP = true;
      
    public int result;
    public int id;
    public int reward;
    public int rewardNum;
    
    public MsgHead msgHead = new MsgHead();
    public GCMobileAchievementGetRewardRst() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 36 is 20 head bytes plus 4 for each of the four int fields.
    /// </summary>
    public override ushort GetMsgLen() {
        return 36;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1807);
        msgHead.Write(result);
        msgHead.Write(id);
        msgHead.Write(reward);
        msgHead.Write(rewardNum);
        return msgHead.innerBuf;
    }
    /// <summary>
    /// The four reads follow the GetBytes order. Inserting or moving a field shifts every value
    /// read after it.
    /// </summary>
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref result);
        msgHead.Read(inByteArray, inLen, ref id);
        msgHead.Read(inByteArray, inLen, ref reward);
        msgHead.Read(inByteArray, inLen, ref rewardNum);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
