/*
 * Builds and parses a TCP message with command 624 that describes one kill: three fields for the
 * killer, three for the killed object, and beDebuffedTotal. GetBytes writes them after the head in
 * declaration order, and FromByteArray reads them in the same order. The 48-byte length assumes
 * all seven fields are 4 bytes wide.
 */
using UnityEngine;
using System;

public class CGMobileCopyObjDie : MsgBase
{
    public const UInt16 wCmd = 624;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Int32 while the IDs are UInt32. Both widths count as 4 bytes in GetMsgLen.
    /// </summary>
    public Int32 killerPlayerOrMonster;
    public UInt32 killerTypeID;
    public UInt32 killerInsID;
    public Int32 beKilledPlayerOrMonster;
    public UInt32 beKilledTypeID;
    public UInt32 beKilledInsID;
    public UInt32 beDebuffedTotal;

    public CGMobileCopyObjDie()
    {
        this.msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 48 = 20 head bytes + 7 × 4. For example, dropping beDebuffedTotal would need 44 here.
        return 48;
    }

    public override bool IsTcp()
    {
        return true;
    }
    
    public override Byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(killerPlayerOrMonster);
        msgHead.Write(killerTypeID);
        msgHead.Write(killerInsID); 
        
        msgHead.Write(beKilledPlayerOrMonster);
        msgHead.Write(beKilledTypeID);
        msgHead.Write(beKilledInsID);   
        msgHead.Write(beDebuffedTotal);
        return msgHead.innerBuf;
    }   

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,inLen, ref killerPlayerOrMonster);
        msgHead.Read(inByteArray,inLen, ref killerTypeID);
        msgHead.Read(inByteArray, inLen, ref killerInsID);

        // The killed object's fields follow the killer's, matching the write order in GetBytes.
        msgHead.Read(inByteArray,inLen, ref beKilledPlayerOrMonster);
        msgHead.Read(inByteArray,inLen, ref beKilledTypeID);
        msgHead.Read(inByteArray, inLen, ref beKilledInsID); 
        msgHead.Read(inByteArray, inLen, ref beDebuffedTotal); 
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
