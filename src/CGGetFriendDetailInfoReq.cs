//---------------------------------
// 获得好友详细信息
//---------------------------------
public class CGGetFriendDetailInfoReq : MsgBase
{
    /// <summary>
    /// Command code that GetBytes passes to SetHead.
    /// </summary>
    public const ushort wCmd = 1910;

    // type define
    public const bool isTCP = true;

    public ulong targetId;

    public MsgHead msgHead = new MsgHead();

    public CGGetFriendDetailInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 28 is the fixed 20 plus 8 for the ulong targetId; keep it equal to the bytes GetBytes
        // writes.
        return 28;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        // SetHead runs first with the full length and command code, and the only field follows it.
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(targetId);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref targetId);
        return true;
    }

    public override void PrepareForResend()
    {
        // A new instance would call IncKeyMsgSeq again in its constructor; resending this one
        // calls PrepareResendSeqID instead.
        msgHead.PrepareResendSeqID();
    }
}
