/*
 * Builds and parses a 195-byte request that sets lockChatEndTime for one role of a target account,
 * answered by command 32835. It follows the account chat-lock layout with a 26-byte targetRoleName
 * inserted after targetAccount. That pushes the end time and sn_code 26 bytes later than in the
 * account version, and both methods must keep this order.
 */
using UnityEngine;

public class WA_SetRoleNameLockChatReq : MsgBase
{
    public const ushort wCmd = 32834;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public string targetAccount; //this field required;[78,138)

    public string targetRoleName; //this field required;[138,164)

    public uint lockChatEndTime = 0; //this field required;[164,168)

    public string sn_code; //this field required;[168,193)

    public WA_SetRoleNameLockChatReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // sn_code ends at 193, and the length adds two, giving 195.
        return 195;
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
        // Role names take 26 bytes here, the same width used for role names throughout these
        // messages.
        msgHead.Write(26, targetRoleName);
        msgHead.Write(lockChatEndTime);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 60, ref targetAccount);
        msgHead.Read(inByteArray, inLen, 26, ref targetRoleName);
        msgHead.Read(inByteArray, inLen, ref lockChatEndTime);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
