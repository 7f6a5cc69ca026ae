/*
 * Builds and parses a TCP message with command 1400 that reports a boss's death: the killer kind,
 * two killer IDs, two boss IDs and beDebuffedTotal. The six fields go after the head in
 * declaration order and are read back in that order, which matches the 44-byte length.
 */
using UnityEngine;
using System;

public class CGMobileCopyBossDie : MsgBase
{
    public const UInt16 wCmd = 1400;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// This is the only signed field. Like the five UInt32 fields after it, it takes 4 bytes in the
    /// length sum.
    /// </summary>
    public Int32 killerPlayerOrMonster;
    public UInt32 killerTypeID;
    public UInt32 killerInsID;    
    public UInt32 bossTypeID;
    public UInt32 bossInsID;
    public UInt32 beDebuffedTotal;

    public CGMobileCopyBossDie()
    {
        this.msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 44 = 20 head bytes + 6 fields × 4 bytes.
        return 44;
    }

    public override bool IsTcp()
    {
        return true;
    }
    
    public override Byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        // The write order sets the byte layout, so FromByteArray must read the same six fields in
        // the same order.
        msgHead.Write(killerPlayerOrMonster);
        msgHead.Write(killerTypeID);
        msgHead.Write(killerInsID); 
        msgHead.Write(bossTypeID);
        msgHead.Write(bossInsID);
        msgHead.Write(beDebuffedTotal);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,inLen, ref killerPlayerOrMonster);
        msgHead.Read(inByteArray,inLen, ref killerTypeID);
        msgHead.Read(inByteArray, inLen, ref killerInsID); 
        msgHead.Read(inByteArray, inLen, ref bossTypeID);
        msgHead.Read(inByteArray, inLen, ref bossInsID);
        msgHead.Read(inByteArray, inLen, ref beDebuffedTotal);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
