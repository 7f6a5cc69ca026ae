/*
 * Builds and parses one reply to command 32831 holding curIndex, totalCount and a single
 * MuxLogRoleBagChangeRecord. The counters come before the record and keep fixed offsets, while
 * sn_code shifts with the record's size. Both methods must keep this order.
 */
using UnityEngine;

public class AW_QryLog_RolePropChgRst : MsgBase
{
    public const ushort wCmd = 32832;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public int response_code = 0; //this field required;[78,82)

    public uint curIndex = 0; //this field required;[82,86)

    public uint totalCount = 0; //this field required;[86,90)

    public MuxLogRoleBagChangeRecord logData = new MuxLogRoleBagChangeRecord();

    public string sn_code;

    public AW_QryLog_RolePropChgRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 72 covers web_user, response_code and the two counters, 25 is sn_code, and 20 is the 18
        // leading and two trailing bytes; an 80-byte record gives 72 + 80 + 25 + 20 = 197. A sum
        // above 65535 wraps in the cast.
        return (ushort)(72 + MuxLogRoleBagChangeRecord.GetMsgLen() + 25 + 20);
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
