/*
 * Builds and parses a TCP message with command 608 that lists gained items: gainReason, itemNum,
 * then a fixed array of 12 ItemNotiInfo records. They are written and read in that order.
 */
using UnityEngine;
using System;

public class GCGainItemDispNoti : MsgBase
{
    public const UInt16 wCmd = 608;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    public Int32 gainReason;
    public UInt16 itemNum;
    /// <summary>
    /// Always 12 slots, each filled in the constructor. itemNum is a separate field and does not
    /// change how many slots GetMsgLen counts.
    /// </summary>
    public ItemNotiInfo[] gainedItems = new ItemNotiInfo[12] ;

    public GCGainItemDispNoti()
    {
        for (int i = 0; i < 12; ++i)
        {
            gainedItems[i] = new ItemNotiInfo();
        }

        this.msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 6 = 4 for gainReason + 2 for itemNum. Then come 12 records and 20 for the head.
        return (UInt16)(6 + (UInt16)(12 * ItemNotiInfo.GetMsgLen()) + 20);
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override Byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(gainReason);
        msgHead.Write(itemNum);
        msgHead.Write(gainedItems);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref gainReason);
        msgHead.Read(inByteArray, inLen, ref itemNum);
        msgHead.Read(inByteArray, inLen, ref gainedItems);
        return true;
    }


    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
