//---------------------------------
// 赠送好友AP请求
//---------------------------------
public class CGFriendSendAPReq : MsgBase
{
    /// <summary>
    /// Command code that SetHead writes together with the length from GetMsgLen.
    /// </summary>
    public const ushort wCmd = 1945;

    // type define
    public const bool isTCP = true;

    public ulong targetRoleUID;

    public MsgHead msgHead = new MsgHead();

    public CGFriendSendAPReq()
    {
        // Each instance advances the key message sequence once, at construction, not at each
        // GetBytes call.
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 28 is the fixed 20 that every message here adds, plus 8 for the ulong targetRoleUID.
        return 28;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(targetRoleUID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        // Read order follows GetBytes; the result is true regardless of what was parsed.
        msgHead.Read(inByteArray, inLen, ref targetRoleUID);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
