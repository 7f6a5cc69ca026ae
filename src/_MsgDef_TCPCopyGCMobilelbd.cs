/*
 * Defines fixed-length TCP message classes; each derives from MsgBase and has its own MsgHead,
 * which both builds and parses the byte buffer. To send, a caller constructs an instance (the
 * constructor runs IncKeyMsgSeq on the head), fills the public fields and calls GetBytes. GetBytes
 * stamps the head with GetMsgLen and wCmd, writes each field in declaration order and returns the
 * head's buffer. To receive, FromByteArray parses the head from the given offset, then reads the
 * same fields in the same order. Every length is the payload byte count plus 20, so any field that
 * is added, removed, resized or reordered must be changed in GetMsgLen, GetBytes and FromByteArray
 * together.
 */
using System;

// GCMobileCopyObjDieRst Start -------------------------------------
public class GCMobileCopyObjDieRst : MsgBase
{
    /// <summary>
    /// Each instance owns its head. GetBytes writes through it and returns its innerBuf, so the
    /// encoded bytes live in the head, not in the payload fields below.
    /// </summary>
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Command number passed to SetHead along with the length. Every class in this file uses a
    /// different value, so a new message needs a number not already taken here.
    /// </summary>
    public const UInt16 wCmd = 1401;

    /// <summary>
    /// Seven payload fields, written and read in exactly this order: two signed ints counted as 4
    /// bytes each, four UInt32 values, and one bool counted as 1 byte.
    /// </summary>
    public int killerPlayerOrMonster;
    public UInt32 killerTypeID;
    public UInt32 killerInsID;
    public int beKilledPlayerOrMonster;
    public UInt32 beKilledTypeID;
    public UInt32 beKilledInsID;
    public bool rst;

    public const bool isTCP = true;

    public GCMobileCopyObjDieRst()
    {
        // Called once per construction, before the caller fills any field. No other method in the
        // class calls it; a resend goes through PrepareForResend instead.
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // The payload is 4+4+4+4+4+4+1 = 25 bytes, and adding the 20 that every class in this file
        // adds beyond the payload gives 45. SetHead receives this value, so it must change with
        // any field change.
        return 45;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        // SetHead must come first: it receives the total length and the command number before any
        // payload Write runs.
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(killerPlayerOrMonster);
        msgHead.Write(killerTypeID);
        msgHead.Write(killerInsID);
        msgHead.Write(beKilledPlayerOrMonster);
        msgHead.Write(beKilledTypeID);
        msgHead.Write(beKilledInsID);
        msgHead.Write(rst);

        // Returns the head's own innerBuf field rather than a copy made by this method.
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        // Parses the head starting at arrOffset. The field reads after it take only the array and
        // inLen, so the head supplies their position, not arrOffset.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // These reads mirror the Write order in GetBytes one for one. Swapping two lines here
        // without swapping them there puts bytes in the wrong field; for example, killerInsID's
        // bytes would land in killerTypeID.
        msgHead.Read(inByteArray, inLen, ref killerPlayerOrMonster);
        msgHead.Read(inByteArray, inLen, ref killerTypeID);
        msgHead.Read(inByteArray, inLen, ref killerInsID);
        msgHead.Read(inByteArray, inLen, ref beKilledPlayerOrMonster);
        msgHead.Read(inByteArray, inLen, ref beKilledTypeID);
        msgHead.Read(inByteArray, inLen, ref beKilledInsID);
        msgHead.Read(inByteArray, inLen, ref rst);

        // Returns true once the reads finish; nothing in this method compares inLen with
        // GetMsgLen.
        return true;
    }

    public override void PrepareForResend()
    {
        // Delegates to the head only. No payload field is touched, so the same values go out again
        // on the next GetBytes.
        msgHead.PrepareResendSeqID();
    }
}
// GCMobileCopyObjDieRst End -------------------------------------

// GCMobileMultiPlayerDie Start -------------------------------------
public class GCMobileMultiPlayerDie : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1406;


    /// <summary>
    /// The ID array is created with five slots, and GetMsgLen counts all five 4-byte slots whatever
    /// diePlayerNum holds.
    /// </summary>
    public UInt32 diePlayerNum; 
    public UInt32[] diePlayerIDs = new UInt32[5];

    public const bool isTCP = true;
    public GCMobileMultiPlayerDie()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 4 bytes for diePlayerNum plus 5 × 4 for diePlayerIDs gives 24, and 24 + 20 = 44. If
        // diePlayerIDs is given an array of another length, this fixed value no longer matches it.
        return 44;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(diePlayerNum);
        msgHead.Write(diePlayerIDs);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref diePlayerNum);
        // The array is passed by ref, so Read may fill the existing array or replace it. Code
        // holding the old array reference should read the field again afterwards.
        msgHead.Read(inByteArray, inLen, ref diePlayerIDs);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// GCMobileMultiPlayerDie End -------------------------------------

public class CGMobileCopyRebirth : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1402;

    public const bool isTCP = true;

    /// <summary>
    /// rebirthType is a 4-byte signed int and useReviveCoinNum a single byte, so the latter can
    /// only carry 0 to 255.
    /// </summary>
    public int rebirthType;
    public byte useReviveCoinNum;

    public CGMobileCopyRebirth()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 4 + 1 = 5 payload bytes plus 20 gives 25.
        return 25;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(rebirthType);
        msgHead.Write(useReviveCoinNum);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref rebirthType);
        msgHead.Read(inByteArray, inLen, ref useReviveCoinNum);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// CGMobileCopyRebirth End -------------------------------------

public class GCMobileCopyRebirthRst : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1403;

    /// <summary>
    /// rebirthType has the same 4-byte int type as in CGMobileCopyRebirth, followed here by
    /// playerID and rst.
    /// </summary>
    public int rebirthType;
    public UInt32 playerID;
    public bool rst;

    public const bool isTCP = true;

    public GCMobileCopyRebirthRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 4 + 4 + 1 = 9 payload bytes plus 20 gives 29.
        return 29;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(rebirthType);
        msgHead.Write(playerID);
        msgHead.Write(rst);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref rebirthType);
        msgHead.Read(inByteArray, inLen, ref playerID);
        msgHead.Read(inByteArray, inLen, ref rst);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// GCMobileCopyRebirthRst End -------------------------------------



// GCMobileObjHpMpRestore Start -------------------------------------
public class GCMobileObjHpMpRestore : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1405;

    /// <summary>
    /// Five UInt32 values, 20 payload bytes. Nothing here keeps curHp at or below maxHp, or curMp
    /// at or below maxMp; the values go out exactly as set.
    /// </summary>
    public UInt32 objID;
    public UInt32 curHp;
    public UInt32 maxHp;
    public UInt32 curMp;
    public UInt32 maxMp;

    public const bool isTCP = true;
    
    public GCMobileObjHpMpRestore()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 20 payload bytes plus 20 gives 40.
        return 40;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(objID);
        msgHead.Write(curHp);
        msgHead.Write(maxHp);
        msgHead.Write(curMp);
        msgHead.Write(maxMp);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref objID);
        msgHead.Read(inByteArray, inLen, ref curHp);
        msgHead.Read(inByteArray, inLen, ref maxHp);
        msgHead.Read(inByteArray, inLen, ref curMp);
        msgHead.Read(inByteArray, inLen, ref maxMp);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// GCMobileObjHpMpRestore End -------------------------------------

public class CGMobileRegionEndReq : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1409;

    /// <summary>
    /// rgnID is two bytes, so values above 65535 cannot be carried in this message.
    /// </summary>
    public UInt16 rgnID;
    public bool resendFlag;

    public const bool isTCP = true;

    public CGMobileRegionEndReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 2 + 1 = 3 payload bytes plus 20 gives 23.
        return 23;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(rgnID);
        msgHead.Write(resendFlag);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref rgnID);
        msgHead.Read(inByteArray, inLen, ref resendFlag);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// CGMobileRegionEndReq End -------------------------------------

public class GCMobileRegionEndRst : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1410;

    /// <summary>
    /// Same 23-byte total as CGMobileRegionEndReq, but the bool comes first and the UInt16 second.
    /// The two layouts are therefore not interchangeable, even though their lengths agree.
    /// </summary>
    public bool isSucceed;
    public UInt16 rgnID;

    public const bool isTCP = true;

    public GCMobileRegionEndRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        return 23;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // isSucceed goes out before rgnID, and FromByteArray below reads them in that same order.
        msgHead.Write(isSucceed);
        msgHead.Write(rgnID);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref isSucceed);
        msgHead.Read(inByteArray, inLen, ref rgnID);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// GCMobileRegionEndRst End -------------------------------------

public class GCPropertyInfo : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 519;


    /// <summary>
    /// insID and propGroup lead the payload. propVal is created with 65 UInt32 slots, which make up
    /// 260 bytes of it.
    /// </summary>
    public UInt32 insID;
    public UInt32 propGroup;
    public UInt32[] propVal = new UInt32[65];

    public const bool isTCP = true;

    public GCPropertyInfo()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 4 + 4 + 65 × 4 = 268 payload bytes plus 20 gives 288. Resizing propVal means changing
        // this number by 4 per slot.
        return 288;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(insID);
        msgHead.Write(propGroup);
        msgHead.Write(propVal);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref insID);
        msgHead.Read(inByteArray, inLen, ref propGroup);
        msgHead.Read(inByteArray, inLen, ref propVal);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// GCPropertyInfo End -------------------------------------

public class CGPropertyInfo : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 520;


    /// <summary>
    /// Same two leading fields as GCPropertyInfo, without the propVal array.
    /// </summary>
    public UInt32 insID;
    public UInt32 propGroup;

    public const bool isTCP = true;

    public CGPropertyInfo()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 4 + 4 = 8 payload bytes plus 20 gives 28.
        return 28;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(insID);
        msgHead.Write(propGroup);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref insID);
        msgHead.Read(inByteArray, inLen, ref propGroup);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

// CGPropertyInfo End -------------------------------------

public class CGMobileLockChatLeftTimeReq : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 521;

    /// <summary>
    /// The only payload field. GetBytes sends whatever it holds, 0 unless a caller sets it, and
    /// FromByteArray reads it back.
    /// </summary>
    public UInt32 unused;
    
    public const bool isTCP = true;

    public CGMobileLockChatLeftTimeReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 4 payload bytes plus 20 gives 24, the same size as the two leftTime messages that
        // follow.
        return 24;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unused);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unused);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// CGMobileLockChatLeftTimeReq End -------------------------------------

public class GCMobileLockChatLeftTimeRst : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 522;

    /// <summary>
    /// A UInt32. The code attaches no unit to it and does no range check.
    /// </summary>
    public UInt32 leftTime;
    
    public const bool isTCP = true;
    public GCMobileLockChatLeftTimeRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        return 24;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(leftTime);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref leftTime);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// GCMobileLockChatLeftTimeRst End -------------------------------------

public class GCMobileLockChatLeftTimeChangeRst : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 523;

    /// <summary>
    /// Same single-field layout and 24-byte length as GCMobileLockChatLeftTimeRst; only wCmd, 523
    /// against 522, tells the two apart.
    /// </summary>
    public UInt32 leftTime;
    
    public const bool isTCP = true;

    public GCMobileLockChatLeftTimeChangeRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        return 24;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(leftTime);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref leftTime);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// GCMobileLockChatLeftTimeChangeRst End -------------------------------------

public class CGMobileKillProcedure : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1412;

    /// <summary>
    /// Payload order is monsterTypeID (2 bytes), monsterInsID (4), validInfoNum (2), isEnd (1),
    /// then the attackInfos array. The first four fields make up the 9 in GetMsgLen.
    /// </summary>
    public UInt16 monsterTypeID;
    public UInt32 monsterInsID;
    public UInt16 validInfoNum;
    public bool isEnd;
    public AttackInfo[] attackInfos = new AttackInfo[16];

    public const bool isTCP = true;

    public CGMobileKillProcedure()
    {
        // Fills all 16 slots with fresh AttackInfo objects before IncKeyMsgSeq. A new class-typed
        // array starts as nulls, so without this loop GetBytes and FromByteArray would meet null
        // entries.
        for (int i = 0; i < 16; i++)
        {
            attackInfos[i] = new AttackInfo();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 9 fixed payload bytes, plus all 16 AttackInfo records at AttackInfo.GetMsgLen() each,
        // plus 20. For instance, a record size of 10 would give 9 + 160 + 20 = 189. The int sum is
        // cast to UInt16, so a total above 65535 would wrap around.
        return (UInt16)(9 + 16 * AttackInfo.GetMsgLen() + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(monsterTypeID);
        msgHead.Write(monsterInsID);
        // GetMsgLen counts all 16 records whatever validInfoNum holds; to this class, validInfoNum
        // is just another 2-byte field.
        msgHead.Write(validInfoNum);
        msgHead.Write(isEnd);
        msgHead.Write(attackInfos);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref monsterTypeID);
        msgHead.Read(inByteArray, inLen, ref monsterInsID);
        msgHead.Read(inByteArray, inLen, ref validInfoNum);
        msgHead.Read(inByteArray, inLen, ref isEnd);
        // attackInfos is passed by ref, so the read may refill the existing objects or put in a
        // new array. Either way, read the field again after this call.
        msgHead.Read(inByteArray, inLen, ref attackInfos);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// CGMobileKillProcedure End -------------------------------------

public class CGMobileSkillStart : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1413;
    
    /// <summary>
    /// skillUserID (4 bytes), skillTypeID (2) and skillStartTime (4) make up the 10 payload bytes
    /// behind the 30 returned below.
    /// </summary>
    public uint skillUserID;
    public UInt16 skillTypeID;
    public UInt32 skillStartTime;

    public CGMobileSkillStart()
    {
        msgHead.IncKeyMsgSeq();
    }

    /// <summary>
    /// Declared after the constructor; as a const, its position in the class does not change
    /// behavior.
    /// </summary>
    public const bool isTCP = true;

    public override UInt16 GetMsgLen()
    {
        return 30;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(skillUserID);
        msgHead.Write(skillTypeID);
        msgHead.Write(skillStartTime);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref skillUserID);
        msgHead.Read(inByteArray, inLen, ref skillTypeID);
        msgHead.Read(inByteArray, inLen, ref skillStartTime);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//----------------------------GCNewLogicCopyMonsters  Start----------------

public class GCNewLogicCopyMonsters : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1414;

    /// <summary>
    /// validInfoNum (2 bytes) and isEnd (1) are the 3 leading bytes in GetMsgLen. monsterInfos
    /// follows with 16 fixed slots.
    /// </summary>
    public UInt16 validInfoNum;
    public bool isEnd;

    public BasicMonsterInfo[] monsterInfos = new BasicMonsterInfo[16];

    public const bool isTCP = true;

    public GCNewLogicCopyMonsters()
    {
        // Gives each slot its own BasicMonsterInfo. Without this loop, the array would hold 16
        // nulls when GetBytes or FromByteArray runs.
        for (int i = 0; i < 16; i++)
        {
            monsterInfos[i] = new BasicMonsterInfo();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 3 + 16 × BasicMonsterInfo.GetMsgLen() + 20. The record size comes from BasicMonsterInfo,
        // so changing that type changes this length and this message's layout.
        return (UInt16)(3 + 16 * BasicMonsterInfo.GetMsgLen() + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(validInfoNum);
        msgHead.Write(isEnd);
        msgHead.Write(monsterInfos);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref validInfoNum);
        msgHead.Read(inByteArray, inLen, ref isEnd);
        msgHead.Read(inByteArray, inLen, ref monsterInfos);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
//----------------------------GCNewLogicCopyMonsters End----------------

//----------------------------CGNewLogicSkillReq Start----------------

public class CGNewLogicSkillReq : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1415;

    /// <summary>
    /// Mixed-width fields: uint 4, UInt16 2, Byte 1, UInt32 4, UInt32 4, a MobileMoveInfo record,
    /// and a 1-byte bool. GetMsgLen lists these sizes term by term in the same order.
    /// </summary>
    public uint skillUserID;
    public UInt16 skillTypeID;
    public Byte skillFlag;
    public UInt32 skillStartTime;
    public UInt32 sectionID;
    /// <summary>
    /// Created together with the instance, so GetBytes has a record to write. FromByteArray passes
    /// it by ref and may replace it.
    /// </summary>
    public MobileMoveInfo moveInfo = new MobileMoveInfo();
    public bool isAuto;

    public const bool isTCP = true;

    public CGNewLogicSkillReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // Each term matches one field in declaration order, with MobileMoveInfo.GetMsgLen() for
        // moveInfo, then 20 is added. Editing a field means editing its term here.
        return (UInt16)(4 + 2 + 1 + 4 + 4 + MobileMoveInfo.GetMsgLen() + 1 + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(skillUserID);
        msgHead.Write(skillTypeID);
        msgHead.Write(skillFlag);
        msgHead.Write(skillStartTime);
        msgHead.Write(sectionID);
        msgHead.Write(moveInfo);
        msgHead.Write(isAuto);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref skillUserID);
        msgHead.Read(inByteArray, inLen, ref skillTypeID);
        msgHead.Read(inByteArray, inLen, ref skillFlag);
        msgHead.Read(inByteArray, inLen, ref skillStartTime);
        msgHead.Read(inByteArray, inLen, ref sectionID);
        msgHead.Read(inByteArray, inLen, ref moveInfo);
        msgHead.Read(inByteArray, inLen, ref isAuto);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }

}

//----------------------------CGNewLogicSkillReq End----------------

//----------------------------GCNewLogicSkillRst Start----------------

public class GCNewLogicSkillRst : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1416;

    /// <summary>
    /// Like CGNewLogicSkillReq, but skillUsersMP (4 bytes) and isSkillUserShadow (1) come after
    /// skillUserID and there is no skillFlag, so the two layouts are not byte-compatible.
    /// </summary>
    public uint skillUserID;
    public uint skillUsersMP;
    public bool isSkillUserShadow;
    public UInt16 skillTypeID;
    public UInt32 skillStartTime;
    public UInt32 sectionID;
    public MobileMoveInfo moveInfo = new MobileMoveInfo();
    public bool isSucceed;

    public GCNewLogicSkillRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public const bool isTCP = true;

    public override UInt16 GetMsgLen()
    {
        // The fixed terms sum to 20, which is 4 more than CGNewLogicSkillReq's 16: +4 for
        // skillUsersMP, +1 for isSkillUserShadow, and -1 for the missing skillFlag.
        return (UInt16)(4 + 4 + 1 + 2 + 4 + 4 + MobileMoveInfo.GetMsgLen() + 1 + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(skillUserID);
        msgHead.Write(skillUsersMP);
        msgHead.Write(isSkillUserShadow);
        msgHead.Write(skillTypeID);
        msgHead.Write(skillStartTime);
        msgHead.Write(sectionID);
        msgHead.Write(moveInfo);
        msgHead.Write(isSucceed);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref skillUserID);
        msgHead.Read(inByteArray, inLen, ref skillUsersMP);
        msgHead.Read(inByteArray, inLen, ref isSkillUserShadow);
        msgHead.Read(inByteArray, inLen, ref skillTypeID);
        msgHead.Read(inByteArray, inLen, ref skillStartTime);
        msgHead.Read(inByteArray, inLen, ref sectionID);
        msgHead.Read(inByteArray, inLen, ref moveInfo);
        msgHead.Read(inByteArray, inLen, ref isSucceed);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//----------------------------GCNewLogicSkillRst End----------------

//----------------------------CGNewLogicEffectReq Start----------------

public class CGNewLogicEffectReq : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1417;


    /// <summary>
    /// Two UInt32 values, then one FightEffectInfo record: the 4 + 4 + record size counted in
    /// GetMsgLen.
    /// </summary>
    public UInt32 curMaxContHitNum;
    public UInt32 effectTime;
    public FightEffectInfo effectInfo = new FightEffectInfo();

    public const bool isTCP = true;

    public CGNewLogicEffectReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // Single-record counterpart of CGNewLogicEffectArrayReq. It has the same leading UInt32
        // fields but no effectNum byte.
        return (UInt16)(4 + 4 + FightEffectInfo.GetMsgLen() + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(curMaxContHitNum);
        msgHead.Write(effectTime);
        msgHead.Write(effectInfo);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref curMaxContHitNum);
        msgHead.Read(inByteArray, inLen, ref effectTime);
        msgHead.Read(inByteArray, inLen, ref effectInfo);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }

}

//----------------------------CGNewLogicEffectReq End----------------

//----------------------------CGNewLogicEffectArrayReq Start----------------

public class CGNewLogicEffectArrayReq : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1422;


    public UInt32 curMaxContHitNum;
    /// <summary>
    /// effectNum is a single byte, while effectInfos is created with nine slots. GetMsgLen counts
    /// all nine whatever effectNum holds.
    /// </summary>
    public Byte effectNum;
    public UInt32 effectTime;
    public FightEffectInfo[] effectInfos = new FightEffectInfo[9];

    public const bool isTCP = true;

    public CGNewLogicEffectArrayReq()
    {
        // Fills all nine slots so the array has no null entries when GetBytes or FromByteArray
        // uses it.
        for (int i = 0; i < 9; i++)
        {
            effectInfos[i] = new FightEffectInfo();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 4 + 1 + 4 + 9 × FightEffectInfo.GetMsgLen() + 20. This 9 must match the array size in
        // the field initializer and the bound of the constructor loop.
        return (UInt16)(4 + 1 + 4 + 9 * FightEffectInfo.GetMsgLen() + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(curMaxContHitNum);
        msgHead.Write(effectNum);
        msgHead.Write(effectTime);
        msgHead.Write(effectInfos);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref curMaxContHitNum);
        msgHead.Read(inByteArray, inLen, ref effectNum);
        msgHead.Read(inByteArray, inLen, ref effectTime);
        msgHead.Read(inByteArray, inLen, ref effectInfos);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }

}

//----------------------------CGNewLogicEffectArrayReq End----------------

//----------------------------CGNewLogicRgnHurt Start----------------

public class CGNewLogicRgnHurt : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1423;

    /// <summary>
    /// A signed int, so negative values fit; it starts at 0.
    /// </summary>
    public int rgnChgHp = 0;

    public const bool isTCP = true;
    public CGNewLogicRgnHurt()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 4 payload bytes plus 20 gives 24. This constant expression fits UInt16, so it converts
        // without a cast.
        return 4 + 20;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(rgnChgHp);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref rgnChgHp);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//----------------------------CGNewLogicRgnHurt End----------------
//----------------------------CGNewLogicBuffReq Start----------------

public class CGNewLogicBuffReq : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1419;

    /// <summary>
    /// uint 4 + uint 4 + UInt16 2 + bool 1 + bool 1 + UInt16 2 = 14 payload bytes, which with 20
    /// gives the 34 in GetMsgLen.
    /// </summary>
    public uint skillIssuerID;
    public uint targetID;
    public UInt16 skillTypeID;
    public bool isNormalSkill;
    public bool isSkillUserShadow;
    public UInt16 buffIndex;

    public const bool isTCP = true;
    public CGNewLogicBuffReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        return 4 + 4 + 2 + 1 + 1 + 2 + 20;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(skillIssuerID);
        msgHead.Write(targetID);
        msgHead.Write(skillTypeID);
        msgHead.Write(isNormalSkill);
        msgHead.Write(isSkillUserShadow);
        msgHead.Write(buffIndex);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref skillIssuerID);
        msgHead.Read(inByteArray, inLen, ref targetID);
        msgHead.Read(inByteArray, inLen, ref skillTypeID);
        msgHead.Read(inByteArray, inLen, ref isNormalSkill);
        msgHead.Read(inByteArray, inLen, ref isSkillUserShadow);
        msgHead.Read(inByteArray, inLen, ref buffIndex);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//----------------------------CGNewLogicBuffReq End----------------

//----------------------------GCNewLogicBuffStart Start----------------

public class GCNewLogicBuffStart : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1420;

    /// <summary>
    /// 4 + 4 + 2 + 4 = 14 payload bytes, so this message also totals 34 like CGNewLogicBuffReq,
    /// though its fields and their order differ.
    /// </summary>
    public uint buffIssuerID;
    public uint targeterID;
    public UInt16 buffTypeID;
    public UInt32 buffLeftTime;

    public const bool isTCP = true;

    public GCNewLogicBuffStart()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        return 4 + 4 + 2 + 4 + 20;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(buffIssuerID);
        msgHead.Write(targeterID);
        msgHead.Write(buffTypeID);
        msgHead.Write(buffLeftTime);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref buffIssuerID);
        msgHead.Read(inByteArray, inLen, ref targeterID);
        msgHead.Read(inByteArray, inLen, ref buffTypeID);
        msgHead.Read(inByteArray, inLen, ref buffLeftTime);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }

}

//----------------------------GCNewLogicBuffStart End----------------
//----------------------------GCNewLogicObjBuffs Start----------------//
public class GCNewLogicObjBuffs : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1421;

    public uint objID;
    /// <summary>
    /// objBuffs has 16 fixed slots and no count field beside it, so GetMsgLen counts all 16
    /// BuffInfo records.
    /// </summary>
    public BuffInfo[] objBuffs = new BuffInfo[16];

    public const bool isTCP = true;

    public GCNewLogicObjBuffs()
    {
        for (int i = 0; i < 16; i++)
        {
            // Fills all 16 slots so none is null when the array is written or read into.
            objBuffs[i] = new BuffInfo();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 4 + 16 × BuffInfo.GetMsgLen() + 20, cast to UInt16. The total must stay at or below
        // 65535, or the cast wraps it.
        return (UInt16)(4 + 16 * BuffInfo.GetMsgLen() + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(objID);
        msgHead.Write(objBuffs);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref objID);
        msgHead.Read(inByteArray, inLen, ref objBuffs);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }

}

//----------------------------GCCopyProcDropMoneyExp Start----------------------------

public class GCCopyProcDropMoneyExp : MsgBase
{
    public MsgHead msgHead = new MsgHead();
    public const UInt16 wCmd = 1430;

    /// <summary>
    /// Three UInt32 values, 12 payload bytes, which with the added 20 gives the 32 below.
    /// </summary>
    public UInt32 moneyNum;
    public UInt32 expNum;
    public UInt32 monsterNum;

    public const bool isTCP = true;

    public GCCopyProcDropMoneyExp()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        return 32;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(moneyNum);
        msgHead.Write(expNum);
        msgHead.Write(monsterNum);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref moneyNum);
        msgHead.Read(inByteArray, inLen, ref expNum);
        msgHead.Read(inByteArray, inLen, ref monsterNum);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//----------------------------GCCopyProcDropMoneyExp End----------------------------
