/*
 * Builds and parses a 169-byte request that sets lockChatEndTime on one target account, answered
 * by command 32817. The unsigned end time sits in four bytes between targetAccount and sn_code.
 * GetBytes and FromByteArray must keep that order, because every field is found by position alone.
 */
using UnityEngine;

public class WA_SetAccountLockChatReq : MsgBase
{
    public const ushort wCmd = 32816;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public string targetAccount; //this field required;[78,138)

    /// <summary>
    /// Defaults to zero, and zero is what gets sent if the caller leaves it unset.
    /// </summary>
    public uint lockChatEndTime = 0; //this field required;[138,142)

    public string sn_code; //this field required;[142,167)

    public WA_SetAccountLockChatReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 18 + 60 + 60 + 4 + 25 = 167, plus two bytes gives 169.
        return 169;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        msgHead.Write(60, targetAccount);
        msgHead.Write(lockChatEndTime);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 60, ref targetAccount);
        msgHead.Read(inByteArray, inLen, ref lockChatEndTime);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
