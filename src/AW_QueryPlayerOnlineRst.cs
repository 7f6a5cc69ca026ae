/*
 * Builds and parses the 203-byte reply to command 32814: a signed response code, the account and
 * role names, two unsigned gate numbers and the echoed sn_code. Strings take fixed widths of 60,
 * 60, 26 and 25 bytes and each integer takes four. GetBytes and FromByteArray walk the fields in
 * one shared order, so reordering a field in one method alone shifts every later offset.
 */
using UnityEngine;

public class AW_QueryPlayerOnlineRst : MsgBase
{
    public const ushort wCmd = 32815;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public int response_code = 0; //this field required;[78,82)

    public string accountName; //this field required;[82,142)

    public string roleName; //this field required;[142,168)

    public uint gatePlayerId = 0; //this field required;[168,172)

    public uint gateSrvIndex = 0; //this field required;[172,176)

    public string sn_code; //this field required;[176,201)

    public AW_QueryPlayerOnlineRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // sn_code ends at 201; two more bytes give 203, the same end-plus-two rule as the fixed
        // requests.
        return 203;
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
        msgHead.Write(60, accountName);
        msgHead.Write(26, roleName);
        msgHead.Write(gatePlayerId);
        msgHead.Write(gateSrvIndex);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        // Only the header read receives arrOffset; the field reads are passed just the buffer and
        // inLen.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 60, ref accountName);
        msgHead.Read(inByteArray, inLen, 26, ref roleName);
        msgHead.Read(inByteArray, inLen, ref gatePlayerId);
        msgHead.Read(inByteArray, inLen, ref gateSrvIndex);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
