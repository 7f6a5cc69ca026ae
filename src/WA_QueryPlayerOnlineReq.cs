/*
 * Builds and parses a fixed 165-byte request that names an account to check, answered by the class
 * using command 32815. GetBytes stamps the header with the length and command, then writes the
 * three strings at fixed widths in offset order. FromByteArray reads them back in exactly that
 * order, so any field change must touch both methods and the length.
 */
using UnityEngine;

public class WA_QueryPlayerOnlineReq : MsgBase
{
    public const ushort wCmd = 32814;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public string accountName; //this field required;[78,138)

    public string sn_code; //this field required;[138,163)

    public WA_QueryPlayerOnlineReq()
    {
        // Every construction calls IncKeyMsgSeq once, whether or not the message is ever sent.
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // The three strings end at 18 + 60 + 60 + 25 = 163, and the length is two bytes past that
        // end.
        return 165;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        msgHead.Write(60, accountName);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 60, ref accountName);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
