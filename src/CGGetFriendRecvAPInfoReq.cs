//---------------------------------
// 查询好友APInfo
//---------------------------------
public class CGGetFriendRecvAPInfoReq : MsgBase
{
    /// <summary>
    /// Command code that SetHead writes with the length.
    /// </summary>
    public const ushort wCmd = 1943;

    // type define
    public const bool isTCP = true;

    /// <summary>
    /// The one payload byte; without it the length would be just the fixed 20.
    /// </summary>
    public bool unused;

    public MsgHead msgHead = new MsgHead();

    public CGGetFriendRecvAPInfoReq()
    {
        // The key message sequence moves forward each time an instance is created.
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 21 is the fixed 20 that every message here adds, plus 1 for the bool.
        return 21;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unused);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        // Reads the bool after the head in the order GetBytes wrote it; always returns true.
        msgHead.Read(inByteArray, inLen, ref unused);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
