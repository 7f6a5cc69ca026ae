/*
 * Encodes and decodes the TCP message with command 1803, whose payload is one AchievementListPage.
 * GetBytes writes the head and then the page through msgHead. FromByteArray reads the head and
 * then fills page.
 */
using UnityEngine;

public class GCMobileAchievementListPageDataRst : MsgBase {
    public const ushort wCmd = 1803;
    public const bool isTCP = true;
    
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// page starts as a new AchievementListPage, so it is non-null before any read.
    /// </summary>
    public AchievementListPage page = new AchievementListPage();
    public GCMobileAchievementListPageDataRst() {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// Because the static AchievementListPage.GetMsgLen() is called, the length does not depend on
    /// the contents of this instance's page.
    /// </summary>
    public override ushort GetMsgLen() {
        return (ushort)(AchievementListPage.GetMsgLen() + 20);
    }
    public override bool IsTcp() {
        return true;
    }
    public override byte[] GetBytes() {
        msgHead.SetHead(GetMsgLen(), 1803);
        msgHead.Write(page);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // page is passed by ref, which lets Read replace the object that was set up in the field
        // initializer.
        msgHead.Read(inByteArray, inLen, ref page);
        return true;
    }
    
    public override void PrepareForResend() {
        msgHead.PrepareResendSeqID();
    }
}
