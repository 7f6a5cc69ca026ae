/*
 * Builds and parses a 113-byte request for feedback within a begin_time to end_time window,
 * answered by command 32821. The two unsigned times sit back to back after web_user. GetBytes and
 * FromByteArray handle them in the same order, so neither bound is read into the other.
 */
using UnityEngine;

public class WA_QueryFeedbackListReq : MsgBase
{
    public const ushort wCmd = 32820;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    /// <summary>
    /// Both bounds default to zero and are sent as zero if the caller leaves them unset.
    /// </summary>
    public uint begin_time = 0; //this field required;[78,82)

    public uint end_time = 0; //this field required;[82,86)

    public string sn_code; //this field required;[86,111)

    public WA_QueryFeedbackListReq()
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
        msgHead.Write(begin_time);
        msgHead.Write(end_time);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref begin_time);
        msgHead.Read(inByteArray, inLen, ref end_time);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
