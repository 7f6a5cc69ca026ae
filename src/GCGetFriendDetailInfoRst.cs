/// <summary>
/// Builds and parses a reply made of two nested records, a RemotePlayerInfo and a
/// RemotePlayerArtifactSignetList. Its length adds the static sizes of both types to the fixed 20,
/// so a change in either type's GetMsgLen changes this message's length. GetBytes writes remoteInfo
/// before signetList, and FromByteArray reads them in that order, after the head.
/// </summary>
public class GCGetFriendDetailInfoRst : MsgBase
{
    public const ushort wCmd = 1911;

    // type define
    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead();
    public RemotePlayerInfo remoteInfo = new RemotePlayerInfo();

    public RemotePlayerArtifactSignetList signetList = new RemotePlayerArtifactSignetList();

    public GCGetFriendDetailInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // The sum is cast to ushort, so the two record sizes plus 20 must stay below 65536 to be
        // represented.
        return (ushort)(RemotePlayerInfo.GetMsgLen() + RemotePlayerArtifactSignetList.GetMsgLen()
            + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(remoteInfo);
        msgHead.Write(signetList);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref remoteInfo);
        msgHead.Read(inByteArray, inLen, ref signetList);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
