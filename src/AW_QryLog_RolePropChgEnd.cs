/*
 * Builds and parses a fixed 117-byte message under command 32833 that reports leftLogCount and
 * leftLogBeginTime for the role property log query. As in the account log version, response_code
 * sits after sn_code, so GetBytes and FromByteArray must both handle it last.
 */
using UnityEngine;

public class AW_QryLog_RolePropChgEnd : MsgBase
{
    public const ushort wCmd = 32833;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public uint leftLogCount = 0; //this field required;[78,82)

    public uint leftLogBeginTime = 0; //this field required;[82,86)

    public string sn_code; //this field required;[86,111)

    public int response_code = 0; //this field required;[111,115)

    public AW_QryLog_RolePropChgEnd()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // response_code ends at 115, and two more bytes give 117.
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
        // Last in the buffer, after the 25-byte sn_code.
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
