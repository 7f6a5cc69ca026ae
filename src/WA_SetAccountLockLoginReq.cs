/*
 * Builds and parses a 469-byte request that sets lockLoginEndTime on one target account together
 * with a banReason text, answered by command 32819. banReason is a 300-byte fixed slot between the
 * end time and sn_code, so it takes up most of the size. GetBytes and FromByteArray must keep the
 * same field order.
 */
using UnityEngine;

public class WA_SetAccountLockLoginReq : MsgBase
{
    public const ushort wCmd = 32818;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public string targetAccount; //this field required;[78,138)

    public uint lockLoginEndTime = 0; //this field required;[138,142)

    public string banReason; //this field required;[142,442)

    public string sn_code; //this field required;[442,467)

    public WA_SetAccountLockLoginReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 18 + 60 + 60 + 4 + 300 + 25 = 467, plus two gives 469, the largest fixed length in this
        // set.
        return 469;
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
        msgHead.Write(lockLoginEndTime);
        msgHead.Write(300, banReason);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 60, ref targetAccount);
        msgHead.Read(inByteArray, inLen, ref lockLoginEndTime);
        msgHead.Read(inByteArray, inLen, 300, ref banReason);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
