/*
 * Builds and parses a TCP message with command 625 whose only payload is the single byte nouse,
 * placed after the head.
 */
using UnityEngine;
using System;

public class CGClientPlayerInitComplete : MsgBase
{
    public const UInt16 wCmd = 625;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    public Byte nouse;
    public CGClientPlayerInitComplete()
    {
        this.msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 20 bytes for the head plus 1 for nouse.
        return 21;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override Byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(nouse);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref nouse);
        // Returns true whatever the reads found.
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
