/*
 * Builds and parses a 105-byte request with just web_user and sn_code, asking for the
 * enableVerifyActiveCode value returned under command 32827. GetBytes and FromByteArray handle the
 * two strings in the same order.
 */
using UnityEngine;

public class WA_GetVerifyActiveCodeReq : MsgBase
{
    public const ushort wCmd = 32826;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public string sn_code; //this field required;[78,103)

    public WA_GetVerifyActiveCodeReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 18 + 60 + 25 = 103, and two more bytes make 105.
        return 105;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
