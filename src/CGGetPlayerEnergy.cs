/*
 * Builds and parses a TCP message with command 616 that carries one byte, other, after the head.
 */
using UnityEngine;
using System;

public class CGGetPlayerEnergy : MsgBase
{
    public const UInt16 wCmd = 616;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    public Byte other;
    public CGGetPlayerEnergy()
    {
        this.msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 21 = 20 head bytes + 1 for the byte field.
        return 21;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override Byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(other);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,inLen, ref other);

        return true;
    }

    public override void PrepareForResend()
    {
        // Resending this instance calls PrepareResendSeqID here. IncKeyMsgSeq runs only in the
        // constructor.
        msgHead.PrepareResendSeqID();
    }
}
