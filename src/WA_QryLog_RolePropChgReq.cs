/*
 * Builds and parses a 211-byte request that filters role property change logs by target account
 * and role, propType, flagIncDec, triggerType and a beginTime to endTime window; replies use
 * commands 32832 and 32833. The five four-byte integers run back to back after the 26-byte role
 * name. GetBytes and FromByteArray must handle them in one shared order, because swapping two
 * would swap their meanings with no change in length.
 */
using UnityEngine;

public class WA_QryLog_RolePropChgReq : MsgBase
{
    public const ushort wCmd = 32831;  //this field required;[16,18)

    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead(); //this required;[0,14); 

    public string web_user; //this field required;[18,78)

    public string targetAccount; //this field required;[78,138)

    public string targetRole; //this field required;[138,164)

    /// <summary>
    /// The three filter values are signed ints sent as given; zero is their default.
    /// </summary>
    public int propType = 0; //this field required;[164,168)

    public int flagIncDec = 0; //this field required;[168,172)

    public int triggerType = 0; //this field required;[172,176)

    public uint beginTime = 0; //this field required;[176,180)

    public uint endTime = 0; //this field required;[180,184)

    public string sn_code; //this field required;[184,209)

    public WA_QryLog_RolePropChgReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 18 + 60 + 60 + 26 + 5 × 4 + 25 = 209, plus two gives 211.
        return 211;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        msgHead.Write(60, targetAccount);
        msgHead.Write(26, targetRole);
        msgHead.Write(propType);
        msgHead.Write(flagIncDec);
        msgHead.Write(triggerType);
        msgHead.Write(beginTime);
        msgHead.Write(endTime);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 60, ref targetAccount);
        msgHead.Read(inByteArray, inLen, 26, ref targetRole);
        msgHead.Read(inByteArray, inLen, ref propType);
        msgHead.Read(inByteArray, inLen, ref flagIncDec);
        msgHead.Read(inByteArray, inLen, ref triggerType);
        msgHead.Read(inByteArray, inLen, ref beginTime);
        msgHead.Read(inByteArray, inLen, ref endTime);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
