/*
 * Builds and parses a 181-byte request to look up an activation code together with a usedAccount
 * string, answered by command 32823. activeCode has a 16-byte slot, the narrowest string here, and
 * usedAccount follows it at 60 bytes. GetBytes and FromByteArray must walk the fields in the same
 * order.
 */
using UnityEngine;

public class WA_QueryActiveCodeReq : MsgBase
{
    public const ushort wCmd = 32822;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public string activeCode; //this field required;[78,94)

    public string usedAccount; //this field required;[94,154)

    public string sn_code; //this field required;[154,179)

    public WA_QueryActiveCodeReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 18 + 60 + 16 + 60 + 25 = 179, plus two gives 181.
        return 181;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        msgHead.Write(16, activeCode);
        msgHead.Write(60, usedAccount);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 16, ref activeCode);
        msgHead.Read(inByteArray, inLen, 60, ref usedAccount);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
