/*
 * Builds and parses a fixed 117-byte message under command 32830 that reports leftLogCount and
 * leftLogBeginTime for the account change log query. Its response_code comes last, after sn_code,
 * unlike the other results where it follows web_user. Code that reads it must not assume the usual
 * position.
 */
using UnityEngine;

public class AW_QryLog_AccountChgEnd : MsgBase
{
    public const ushort wCmd = 32830;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public uint leftLogCount = 0; //this field required;[78,82)

    public uint leftLogBeginTime = 0; //this field required;[82,86)

    public string sn_code; //this field required;[86,111)

    public int response_code = 0; //this field required;[111,115)

    public AW_QryLog_AccountChgEnd()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // response_code ends at 115; two more bytes give 117.
        return 117;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        msgHead.Write(leftLogCount);
        msgHead.Write(leftLogBeginTime);
        msgHead.Write(25, sn_code);
        // Written after sn_code; moving it before sn_code would shift both fields.
        msgHead.Write(response_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref leftLogCount);
        msgHead.Read(inByteArray, inLen, ref leftLogBeginTime);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        msgHead.Read(inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
