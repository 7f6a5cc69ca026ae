/*
 * Builds and parses a TCP message with command 1404 that holds four UInt32 values: bossTypeID,
 * bossInsID, qteResult and qteScritchScreenTimes. GetBytes writes them after the head in
 * declaration order, and FromByteArray reads them in the same order.
 */
using System;
using UnityEngine;

public class CGMobileBossQTEResult : MsgBase
{
    public const UInt16 wCmd = 1404;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    public UInt32 bossTypeID;
    public UInt32 bossInsID;
    public UInt32 qteResult;
    public UInt32 qteScritchScreenTimes;

    public CGMobileBossQTEResult()
    {
        this.msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 36 = 20 head bytes + 4 fields × 4 bytes.
        return 36;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override Byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(bossTypeID);
        msgHead.Write(bossInsID);
        msgHead.Write(qteResult);
        msgHead.Write(qteScritchScreenTimes);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref bossTypeID);
        msgHead.Read(inByteArray, inLen, ref bossInsID);
        msgHead.Read(inByteArray, inLen, ref qteResult);
        msgHead.Read(inByteArray, inLen, ref qteScritchScreenTimes);

        // Returns true without checking how much of inLen the reads used.
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
