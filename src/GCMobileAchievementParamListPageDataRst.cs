/*
 * Encodes and decodes the TCP message with command 1811, whose payload is one
 * AchievementParamListPage. The head and the page are written through msgHead and read back in
 * that order.
 */
using UnityEngine;

public class GCMobileAchievementParamListPageDataRst : MsgBase {
    public const ushort wCmd = 1811;
    public const bool isTCP = true;
    
    public MsgHead msgHead = new MsgHead();
    public AchievementParamListPage page = new AchievementParamListPage();
    public GCMobileAchievementParamListPageDataRst() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// The static AchievementParamListPage.GetMsgLen() plus 20 head bytes gives the length,
    /// whatever is in this page.
    /// </summary>
    public override ushort GetMsgLen() {
        return (ushort)(AchievementParamListPage.GetMsgLen() + 20);
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1811);
        msgHead.Write(page);
        return msgHead.innerBuf;
    }
    /// <summary>
    /// After the head, page is read by ref, so Read can replace the object created in the
    /// initializer.
    /// </summary>
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref page);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
