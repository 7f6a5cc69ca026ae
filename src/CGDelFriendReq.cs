//---------------------------------
// 删除好友
//---------------------------------
public class CGDelFriendReq : MsgBase
{
    /// <summary>
    /// Command code that SetHead writes together with the length from GetMsgLen.
    /// </summary>
    public const ushort wCmd = 1908;

    // type define
    public const bool isTCP = true;

    public ulong targetId;

    public MsgHead msgHead = new MsgHead();

    public CGDelFriendReq()
    {
        // Each new instance advances the key message sequence through msgHead before any bytes are
        // built.
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 28 is the fixed 20 that every message here adds, plus 8 for the ulong targetId.
        return 28;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(targetId);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        // Reads targetId after the head, mirroring GetBytes. The method returns true whatever the
        // input holds.
        msgHead.Read(inByteArray, inLen, ref targetId);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
