/// <summary>
/// Builds and parses one page of an invite list: start and end flags, a count, and a fixed array of
/// ten FriendInviteListItem slots. The constructor fills every slot before advancing the key
/// message sequence. The length always covers all ten slots: 4 bytes for the two bools and the
/// ushort, ten item sizes, and the fixed 20. GetBytes and FromByteArray handle the flags, count and
/// array in the same order.
/// </summary>
public class GCGetFriendInviteListRst : MsgBase
{
    public const ushort wCmd = 1903;

    // type define
    public const bool isTCP = true;

    public bool isListStart;
    public bool isListEnd;
    /// <summary>
    /// GetMsgLen counts all ten slots whatever value this holds.
    /// </summary>
    public ushort validEleNum;
    public FriendInviteListItem[] inviteList = new FriendInviteListItem[10];

    public MsgHead msgHead = new MsgHead();

    public GCGetFriendInviteListRst()
    {
        // The bound 10 must match the array size above and the multiplier in GetMsgLen.
        for (int i = 0; i < 10; i++)
        {
            inviteList[i] = new FriendInviteListItem();
        }
        
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return (ushort)(4 + (ushort)(10 * FriendInviteListItem.GetMsgLen()) + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(isListStart);
        msgHead.Write(isListEnd);
        msgHead.Write(validEleNum);
        msgHead.Write(inviteList);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref isListStart);
        msgHead.Read(inByteArray, inLen, ref isListEnd);
        msgHead.Read(inByteArray, inLen, ref validEleNum);
        msgHead.Read(inByteArray, inLen, ref inviteList);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
