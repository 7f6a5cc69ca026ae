/// <summary>
/// Builds and parses a reply with an int result code, a bool agree flag, a ulong target id and one
/// nested FriendListItem. The length adds 13 bytes for the three scalars (4 + 1 + 8) to the item's
/// static size and the fixed 20. GetBytes and FromByteArray both go rstCode, isagree, targetId,
/// newFriend, and that order must stay the same on both sides.
/// </summary>
public class GCAgreeFriendRst : MsgBase
{
    public const ushort wCmd = 1907;

    // type define
    public const bool isTCP = true;

    public int rstCode;
    public bool isagree;
    public ulong targetId;

    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Created at construction, so GetBytes has an item to write even when none was set.
    /// </summary>
    public FriendListItem newFriend = new FriendListItem();

    public GCAgreeFriendRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // If FriendListItem.GetMsgLen changes, this length changes with it; the 13 covers only the
        // three scalar fields.
        return (ushort)(13 + FriendListItem.GetMsgLen() + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(rstCode);
        msgHead.Write(isagree);
        msgHead.Write(targetId);
        msgHead.Write(newFriend);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref rstCode);
        msgHead.Read(inByteArray, inLen, ref isagree);
        msgHead.Read(inByteArray, inLen, ref targetId);
        msgHead.Read(inByteArray, inLen, ref newFriend);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
