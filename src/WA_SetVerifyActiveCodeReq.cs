/*
 * Builds and parses a 109-byte request carrying a new enableVerifyActiveCode value, answered by
 * command 32825. The signed value sits between web_user and sn_code, and both methods must keep
 * that order.
 */
using UnityEngine;

public class WA_SetVerifyActiveCodeReq : MsgBase
{
    public const ushort wCmd = 32824;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    /// <summary>
    /// Defaults to zero, which is what is sent if the caller does not set it.
    /// </summary>
    public int enableVerifyActiveCode = 0; //this field required;[78,82)

    public string sn_code; //this field required;[82,107)

    public WA_SetVerifyActiveCodeReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 18 + 60 + 4 + 25 = 107, plus two gives 109, the same length as the plain results, so
        // wCmd rather than length identifies it.
        return 109;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        msgHead.Write(enableVerifyActiveCode);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref enableVerifyActiveCode);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
