/// <summary>
/// Builds and parses one page of a friend list: start and end flags, a count, and a fixed array of
/// eight FriendListItem slots. Every slot is filled in the constructor before the key message
/// sequence advances. The length is 4 bytes for the two bools and the ushort, plus eight item
/// sizes, plus the fixed 20. Writes and reads follow the same order: flags, count, then the array.
/// </summary>
public class GCGetFriendListRst : MsgBase
{
    public const ushort wCmd = 1901;

    // type define
    public const bool isTCP = true;

    public bool isListStart;
    public bool isListEnd;
    /// <summary>
    /// The length includes all eight slots no matter what this count says.
    /// </summary>
    public ushort validEleNum;
    public FriendListItem[] friendList = new FriendListItem[8];

    public MsgHead msgHead = new MsgHead();

    public GCGetFriendListRst()
    {
        // The bound 8 has to agree with the array size and the factor in GetMsgLen; a mismatch
        // would leave null slots or a wrong length.
        for (int i = 0; i < 8; i++)
        {
            friendList[i] = new FriendListItem();
        }
        
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return (ushort)(4 + (ushort)(8 * FriendListItem.GetMsgLen()) + 20);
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
        msgHead.Write(friendList);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref isListStart);
        msgHead.Read(inByteArray, inLen, ref isListEnd);
        msgHead.Read(inByteArray, inLen, ref validEleNum);
        msgHead.Read(inByteArray, inLen, ref friendList);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
