//---------------------------------
// 删除好友 响应
//---------------------------------
public class GCDelFriendRst : MsgBase
{
    /// <summary>
    /// Command code that SetHead stamps along with the 32-byte length.
    /// </summary>
    public const ushort wCmd = 1909;

    // type define
    public const bool isTCP = true;

    public int rstCode;
    public ulong targetId;

    public MsgHead msgHead = new MsgHead();

    public GCDelFriendRst()
    {
        // Constructing the reply also advances the key message sequence, as every message class
        // here does.
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 32 is the fixed 20, plus 4 for rstCode and 8 for targetId.
        return 32;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // rstCode goes before targetId, and FromByteArray reads them in this order.
        msgHead.Write(rstCode);
        msgHead.Write(targetId);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref rstCode);
        // Read after rstCode, matching GetBytes; the method returns true whatever the bytes hold.
        msgHead.Read(inByteArray, inLen, ref targetId);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
