/// <summary>
/// Builds and parses a request carrying a ulong target id and a bool agree flag. GetBytes sets the
/// head with the length and command code, then writes targetId before isagree. FromByteArray reads
/// them back in that same order, so the two orders must stay matched.
/// </summary>
public class CGAgreeFriendReq : MsgBase
{
    public const ushort wCmd = 1906;

    // type define
    public const bool isTCP = true;

    public ulong targetId;
    public bool isagree;

    public MsgHead msgHead = new MsgHead();

    public CGAgreeFriendReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 29 is the fixed 20 that every message here adds, plus 8 for targetId and 1 for isagree.
        return 29;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(targetId);
        msgHead.Write(isagree);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref targetId);
        msgHead.Read(inByteArray, inLen, ref isagree);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
