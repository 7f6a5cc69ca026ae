/*
 * Builds and parses the reply to command 32822, carrying a response code and one ActiveCodeData
 * record between web_user and sn_code. The record's size comes from ActiveCodeData.GetMsgLen(), so
 * sn_code has no fixed offset. Both methods must keep the record before it.
 */
using UnityEngine;

public class AW_QueryActiveCodeRst : MsgBase
{
    public const ushort wCmd = 32823;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public int response_code = 0; //this field required;[78,82)

    public ActiveCodeData record = new ActiveCodeData();

    public string sn_code;

    public AW_QueryActiveCodeRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 64 is web_user plus response_code, 25 is sn_code, and 20 is the 18 leading and two
        // trailing bytes; a 50-byte record would give 64 + 50 + 25 + 20 = 159.
        return (ushort)(64 + ActiveCodeData.GetMsgLen() + 25 + 20);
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
        msgHead.Write(record);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, ref record);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
