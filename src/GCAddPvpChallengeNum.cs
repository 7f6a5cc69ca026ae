/*
 * Encodes and decodes the TCP message with command 875, carrying an int result followed by the
 * bool ingroupOrCross. Both are written through msgHead in that order and read back the same way.
 */
using UnityEngine;

public class GCAddPvpChallengeNum : MsgBase {
    public const ushort wCmd = 875;
    public const bool isTCP = true;
      
    public int result;
    public bool ingroupOrCross;
    
    public MsgHead msgHead = new MsgHead();
    public GCAddPvpChallengeNum() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// 25 is 20 head bytes, plus 4 for result, plus 1 for ingroupOrCross.
    /// </summary>
    public override ushort GetMsgLen() {
        return 25;
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 875);
        msgHead.Write(result);
        msgHead.Write(ingroupOrCross);
        return msgHead.innerBuf;
    }
    /// <summary>
    /// result is read before ingroupOrCross, matching the order in which GetBytes writes them.
    /// </summary>
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref result);
        msgHead.Read(inByteArray, inLen, ref ingroupOrCross);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
