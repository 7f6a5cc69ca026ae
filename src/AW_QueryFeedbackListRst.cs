/*
 * Builds and parses a reply to command 32820 that carries one PlayerFeedBackMsg entry plus
 * total_count and current_index. The entry's size comes from PlayerFeedBackMsg.GetMsgLen(), so the
 * fields after it have no fixed offsets. Writing and reading must keep content before the two
 * counters.
 */
using UnityEngine;

public class AW_QueryFeedbackListRst : MsgBase
{
    public const ushort wCmd = 32821;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public int response_code = 0; //this field required;[78,82)

    public PlayerFeedBackMsg content = new PlayerFeedBackMsg();

    public uint total_count = 0;

    public uint current_index = 0;

    public string sn_code;

    public AW_QueryFeedbackListRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 64 is web_user plus response_code, 4 + 4 are the counters, 25 is sn_code, and 20 is the
        // 18 leading bytes plus two trailing ones. If the entry were 100 bytes, the total would be
        // 64 + 100 + 8 + 25 + 20 = 217; a sum above 65535 wraps in the ushort cast.
        return (ushort)(64 + PlayerFeedBackMsg.GetMsgLen() + 4 + 4 + 25 + 20);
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
        // content starts right after response_code at 82, and everything after it moves with its
        // size.
        msgHead.Write(content);
        msgHead.Write(total_count);
        msgHead.Write(current_index);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, ref content);
        msgHead.Read(inByteArray, inLen, ref total_count);
        msgHead.Read(inByteArray, inLen, ref current_index);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
