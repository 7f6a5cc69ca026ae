//---------------------------------
// 增加好友请求
//---------------------------------
public class CGAddFriendReq : MsgBase
{
    /// <summary>
    /// Command code that GetBytes passes to SetHead along with the length from GetMsgLen.
    /// </summary>
    public const ushort wCmd = 1904;

    // type define
    public const bool isTCP = true;

    public ulong targetId;

    public MsgHead msgHead = new MsgHead();

    public CGAddFriendReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 28 is the fixed 20 that every message here adds, plus 8 for the ulong targetId. It must
        // change along with the fields GetBytes writes.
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
        // Only HeadFromByte gets arrOffset; the field read takes the array and inLen. The method
        // returns true whatever the bytes hold.
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref targetId);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
