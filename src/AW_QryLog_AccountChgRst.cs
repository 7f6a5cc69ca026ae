/*
 * Builds and parses one reply to command 32828 holding curIndex, totalCount and a single
 * MuxLogAccountChangeRecord. Unlike the feedback reply, the counters come before the record, so
 * their offsets are fixed while sn_code moves with the record's size. GetBytes and FromByteArray
 * must keep this order.
 */
using UnityEngine;

public class AW_QryLog_AccountChgRst : MsgBase
{
    public const ushort wCmd = 32829;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public int response_code = 0; //this field required;[78,82)

    public uint curIndex = 0; //this field required;[82,86)

    public uint totalCount = 0; //this field required;[86,90)

    public MuxLogAccountChangeRecord logData = new MuxLogAccountChangeRecord();

    public string sn_code;

    public AW_QryLog_AccountChgRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 72 covers web_user (60) plus response_code, curIndex and totalCount (4 each), 25 is
        // sn_code, and 20 is the 18 leading and two trailing bytes; a 120-byte record gives 72 +
        // 120 + 25 + 20 = 237.
        return (ushort)(72 + MuxLogAccountChangeRecord.GetMsgLen() + 25 + 20);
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
        msgHead.Write(curIndex);
        msgHead.Write(totalCount);
        msgHead.Write(logData);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, ref curIndex);
        msgHead.Read(inByteArray, inLen, ref totalCount);
        msgHead.Read(inByteArray, inLen, ref logData);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
