/*
 * Encodes and decodes the TCP message with command 874, carrying one bool, ingroupOrCross.
 * Serialization writes the head and then that bool through msgHead. Parsing reads them back in the
 * same order.
 */
using UnityEngine;

public class CGAddPvpChallengeNum : MsgBase {
    public const ushort wCmd = 874;
    public const bool isTCP = true;
      
    public bool ingroupOrCross;
    
    public MsgHead msgHead = new MsgHead();
    public CGAddPvpChallengeNum() {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen() {
        return 21;
    }
    public override bool IsTcp() {
        return true;
    }
    /// <summary>
    /// The same bool comes back in GCAddPvpChallengeNum under code 875, placed there after an int
    /// result.
    /// </summary>
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 874);
        msgHead.Write(ingroupOrCross);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref ingroupOrCross);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
