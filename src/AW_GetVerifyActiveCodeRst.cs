/*
 * Builds and parses the 113-byte reply to command 32826, holding a response code, the
 * enableVerifyActiveCode value and sn_code. The two signed integers sit back to back after
 * web_user. Write and read must keep response_code first, or the value would be read as the code.
 */
using UnityEngine;

public class AW_GetVerifyActiveCodeRst : MsgBase
{
    public const ushort wCmd = 32827;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public int response_code = 0; //this field required;[78,82)

    public int enableVerifyActiveCode = 0; //this field required;[82,86)

    public string sn_code; //this field required;[86,111)

    public AW_GetVerifyActiveCodeRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 18 + 60 + 4 + 4 + 25 = 111, plus two gives 113.
        return 113;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        msgHead.Write(response_code);
        msgHead.Write(enableVerifyActiveCode);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, ref enableVerifyActiveCode);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
