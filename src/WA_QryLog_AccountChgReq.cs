/*
 * Builds and parses a 203-byte request that filters account change logs by target account, target
 * role, changeType and a beginTime to endTime window; replies use commands 32829 and 32830. The
 * three integers follow the two names in a fixed order that GetBytes and FromByteArray must share,
 * since each value is found only by position.
 */
using UnityEngine;

public class WA_QryLog_AccountChgReq : MsgBase
{
    public const ushort wCmd = 32828;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public string targetAccount; //this field required;[78,138)

    public string targetRole; //this field required;[138,164)

    /// <summary>
    /// changeType is signed while the two times are unsigned, but each takes four bytes.
    /// </summary>
    public int changeType = 0; //this field required;[164,168)

    public uint beginTime = 0; //this field required;[168,172)

    public uint endTime = 0; //this field required;[172,176)

    public string sn_code; //this field required;[176,201)

    public WA_QryLog_AccountChgReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 18 + 60 + 60 + 26 + 4 + 4 + 4 + 25 = 201, plus two gives 203, the same length as the
        // online-query reply.
        return 203;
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
        msgHead.Write(26, targetRole);
        msgHead.Write(changeType);
        msgHead.Write(beginTime);
        msgHead.Write(endTime);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 60, ref targetAccount);
        msgHead.Read(inByteArray, inLen, 26, ref targetRole);
        msgHead.Read(inByteArray, inLen, ref changeType);
        msgHead.Read(inByteArray, inLen, ref beginTime);
        msgHead.Read(inByteArray, inLen, ref endTime);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
