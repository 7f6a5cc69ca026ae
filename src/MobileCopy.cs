/*
 * Defines fixed-size binary messages carrying fight timing, fight statistics, per-region kills,
 * stage scores, sweep requests and results, and in-stage money, experience and task-monster
 * reports. Each class follows one pattern: the constructor fills its fixed-size arrays and calls
 * IncKeyMsgSeq on its own MsgHead; GetBytes stamps the head via SetHead with GetMsgLen and wCmd,
 * then writes fields in declared order into innerBuf; FromByteArray parses the head and reads the
 * same fields back in that order. GetMsgLen is the fields' byte total plus 20, so adding, removing
 * or reordering a field means changing GetBytes, FromByteArray and GetMsgLen together.
 */
using System;

public class GCMobileCopyCopyFightTimeLimit : MsgBase
{
    public const UInt16 wCmd = 702;
    public const bool isTCP = true;

    public uint timeLimit;
    public uint copyLeftTime;

    public MsgHead msgHead = new MsgHead();

    public GCMobileCopyCopyFightTimeLimit()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 28 = 20 + two 4-byte uints, timeLimit and copyLeftTime.
        return 28;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(timeLimit);
        // copyLeftTime follows timeLimit; FromByteArray reads them in this same order, so swapping
        // the two writes would swap their values on the other side.
        msgHead.Write(copyLeftTime);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref timeLimit);
        msgHead.Read(inByteArray, inLen, ref copyLeftTime);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobileCopyCopyFightTimeOut : MsgBase
{
    public const UInt16 wCmd = 703;
    public const bool isTCP = true;

    public uint timeLimit;

    public MsgHead msgHead = new MsgHead();

    public GCMobileCopyCopyFightTimeOut()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 + 4 bytes for the single uint timeLimit.
        return 24;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(timeLimit);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref timeLimit);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCSoloCopyFightReportReq : MsgBase
{
    public const UInt16 wCmd = 704;
    public const bool isTCP = true;

    public Int32 reportOption;
    public uint needHurtInfoNum;

    public MsgHead msgHead = new MsgHead();

    public GCSoloCopyFightReportReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 28 = 20 + 4 for the Int32 reportOption + 4 for the uint needHurtInfoNum.
        return 28;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(reportOption);
        msgHead.Write(needHurtInfoNum);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref reportOption);
        msgHead.Read(inByteArray, inLen, ref needHurtInfoNum);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGSoloCopyFightReport : MsgBase
{
    public const UInt16 wCmd = 705;
    public const bool isTCP = true;

    public uint maxDmgVal;
    public uint beDmgedAmount;
    public uint monsterKilled;
    public uint maxContHitNum;
    public uint playerCritAtkTimes;
    public uint playerMissTimes;
    public uint playerBlockTimes;
    public uint playerAtkTimes;
    public uint playerBeAtkedTimes;
    public uint reportHurtInfoNum;

    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// Both arrays have fixed lengths of 3 and 16, and GetMsgLen multiplies by the same numbers;
    /// the loops below must use those lengths too.
    /// </summary>
    public SkillCDInfo[] skillInfo = new SkillCDInfo[3];
    public ReportHurtInfo[] arrHurtInfo = new ReportHurtInfo[16];

    public CGSoloCopyFightReport()
    {
        // Every slot gets an object before any Write or Read touches the arrays.
        for (int i = 0; i < 3; i++)
        {
            skillInfo[i] = new SkillCDInfo();
        }

        for (int i = 0; i < 16; i++)
        {
            arrHurtInfo[i] = new ReportHurtInfo();
        }

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 40 is ten uints at 4 bytes (maxDmgVal through reportHurtInfoNum); then 3 skill entries,
        // 16 hurt entries and 20 bytes are added.
        return (ushort)(40 + 3 * SkillCDInfo.GetMsgLen() + 16 * ReportHurtInfo.GetMsgLen() + 20);
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(maxDmgVal);
        msgHead.Write(beDmgedAmount);
        msgHead.Write(monsterKilled);
        msgHead.Write(maxContHitNum);
        msgHead.Write(playerCritAtkTimes);
        msgHead.Write(playerMissTimes);
        msgHead.Write(playerBlockTimes);
        msgHead.Write(playerAtkTimes);
        msgHead.Write(playerBeAtkedTimes);
        // reportHurtInfoNum is written before both arrays, but the length always reserves and the
        // writes cover all 16 hurt entries, whatever the count holds.
        msgHead.Write(reportHurtInfoNum);
        msgHead.Write(skillInfo);
        msgHead.Write(arrHurtInfo);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref maxDmgVal);
        msgHead.Read(inByteArray, inLen, ref beDmgedAmount);
        msgHead.Read(inByteArray, inLen, ref monsterKilled);
        msgHead.Read(inByteArray, inLen, ref maxContHitNum);
        msgHead.Read(inByteArray, inLen, ref playerCritAtkTimes);
        msgHead.Read(inByteArray, inLen, ref playerMissTimes);
        msgHead.Read(inByteArray, inLen, ref playerBlockTimes);
        msgHead.Read(inByteArray, inLen, ref playerAtkTimes);
        msgHead.Read(inByteArray, inLen, ref playerBeAtkedTimes);
        msgHead.Read(inByteArray, inLen, ref reportHurtInfoNum);
        msgHead.Read(inByteArray, inLen, ref skillInfo);
        // arrHurtInfo is read last, after skillInfo, matching the write order; its position
        // depends on SkillCDInfo.GetMsgLen staying constant.
        msgHead.Read(inByteArray, inLen, ref arrHurtInfo);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGSoloCopyFightKillMonsterReport : MsgBase
{
    public const UInt16 wCmd = 706;
    public const bool isTCP = true;

    public uint reportRegionNum;

    /// <summary>
    /// A fixed 18 entries, matching the 18 in the constructor loop and in GetMsgLen, are sent
    /// whatever reportRegionNum says.
    /// </summary>
    public RgnKillMonsterInfo[] monsterInfo = new RgnKillMonsterInfo[18];

    public MsgHead msgHead = new MsgHead();

    public CGSoloCopyFightKillMonsterReport()
    {
        for (int i = 0; i < 18; i++)
        {
            monsterInfo[i] = new RgnKillMonsterInfo();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 4 bytes for reportRegionNum, 18 fixed-size region entries, and 20; the ushort cast
        // limits the total to under 65536.
        return (UInt16)(4 + 18 * RgnKillMonsterInfo.GetMsgLen() + 20);
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(reportRegionNum);
        msgHead.Write(monsterInfo);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref reportRegionNum);
        msgHead.Read(inByteArray, inLen, ref monsterInfo);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobileCopyScore : MsgBase
{
    public const UInt16 wCmd = 707;
    public const bool isTCP = true;

    public uint timeUsed;
    public uint starNum;
    public bool isFastest;
    public uint maxHitVal;
    public uint hitPrize;
    public uint maxDmgVal;
    public uint dmgPrize;
    public uint monsterKilled;
    public uint monsterKillPrize;
    public uint moneyNum;
    public uint expNum;
    public uint honourVal;
    public uint bossQTETime;

    public MsgHead msgHead = new MsgHead();

    public GCMobileCopyScore()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 69 = 20 + 12 uints × 4 = 48 + 1 byte for the bool isFastest.
        return 69;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(timeUsed);
        msgHead.Write(starNum);
        // isFastest takes one byte, so every field after it starts at an odd offset: maxHitVal
        // begins 9 bytes into the payload.
        msgHead.Write(isFastest);
        msgHead.Write(maxHitVal);
        msgHead.Write(hitPrize);
        msgHead.Write(maxDmgVal);
        msgHead.Write(dmgPrize);
        msgHead.Write(monsterKilled);
        msgHead.Write(monsterKillPrize);
        msgHead.Write(moneyNum);
        msgHead.Write(expNum);
        msgHead.Write(honourVal);
        msgHead.Write(bossQTETime);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref timeUsed);
        msgHead.Read(inByteArray, inLen, ref starNum);
        msgHead.Read(inByteArray, inLen, ref isFastest);
        msgHead.Read(inByteArray, inLen, ref maxHitVal);
        msgHead.Read(inByteArray, inLen, ref hitPrize);
        msgHead.Read(inByteArray, inLen, ref maxDmgVal);
        msgHead.Read(inByteArray, inLen, ref dmgPrize);
        msgHead.Read(inByteArray, inLen, ref monsterKilled);
        msgHead.Read(inByteArray, inLen, ref monsterKillPrize);
        msgHead.Read(inByteArray, inLen, ref moneyNum);
        msgHead.Read(inByteArray, inLen, ref expNum);
        msgHead.Read(inByteArray, inLen, ref honourVal);
        // bossQTETime is read last, matching its place as the last write; its 4 bytes end the 69.
        msgHead.Read(inByteArray, inLen, ref bossQTETime);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGMobileCopySweepReq : MsgBase
{
    public const UInt16 wCmd = 708;
    public const bool isTCP = true;

    public UInt32 levelTypeID;
    public Int32 copyDiffcult;
    public uint stoneUsed;

    public MsgHead msgHead = new MsgHead();

    public CGMobileCopySweepReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 32 = 20 + three 4-byte fields: levelTypeID, the signed copyDiffcult and stoneUsed.
        return 32;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(levelTypeID);
        // copyDiffcult is signed Int32 while its neighbours are unsigned; both take 4 bytes, so
        // the layout is unaffected.
        msgHead.Write(copyDiffcult);
        msgHead.Write(stoneUsed);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref levelTypeID);
        msgHead.Read(inByteArray, inLen, ref copyDiffcult);
        msgHead.Read(inByteArray, inLen, ref stoneUsed);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobileCopySweepRst : MsgBase
{
    public const UInt16 wCmd = 709;
    public const bool isTCP = true;

    public Int32 sweepRst;
    public uint leftSweepTimes;
    public uint levelTypeID;
    public uint stoneUsed;
    public uint sweepExpVal;
    public uint sweepMoneyNum;

    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// The prize list is always 15 slots, each filled in the constructor; all 15 are written
    /// whatever number of them carry an item.
    /// </summary>
    public ItemInMsg_CSharp[] sweepPrizeItems = new ItemInMsg_CSharp[15];

    public GCMobileCopySweepRst()
    {
        for (int i = 0; i < 15; i++)
        {
            sweepPrizeItems[i] = new ItemInMsg_CSharp();
        }

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 covers six 4-byte fields (sweepRst through sweepMoneyNum), then 15 items and 20.
        return (ushort)(24 + 15 * ItemInMsg_CSharp.GetMsgLen() + 20);
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(sweepRst);
        msgHead.Write(leftSweepTimes);
        msgHead.Write(levelTypeID);
        msgHead.Write(stoneUsed);
        msgHead.Write(sweepExpVal);
        msgHead.Write(sweepMoneyNum);
        msgHead.Write(sweepPrizeItems);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref sweepRst);
        msgHead.Read(inByteArray, inLen, ref leftSweepTimes);
        msgHead.Read(inByteArray, inLen, ref levelTypeID);
        msgHead.Read(inByteArray, inLen, ref stoneUsed);
        msgHead.Read(inByteArray, inLen, ref sweepExpVal);
        msgHead.Read(inByteArray, inLen, ref sweepMoneyNum);
        // The item array is read after the six scalars, so it starts 24 bytes into the payload.
        msgHead.Read(inByteArray, inLen, ref sweepPrizeItems);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGIncopyMoneyExpGainReq : MsgBase
{
    public const UInt16 wCmd = 1431;
    public const bool isTCP = true;

    public uint moneyNum;
    public uint expNum;

    public MsgHead msgHead = new MsgHead();

    public CGIncopyMoneyExpGainReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 28 = 20 + 4 for moneyNum + 4 for expNum.
        return 28;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(moneyNum);
        msgHead.Write(expNum);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref moneyNum);
        msgHead.Read(inByteArray, inLen, ref expNum);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGIncopyKillTaskMonsterReq : MsgBase
{
    public const UInt16 wCmd = 1433;
    public const bool isTCP = true;

    public uint taskTypeID;
    public uint monsterInsID;
    public uint monsterTypeID;

    public MsgHead msgHead = new MsgHead();

    public CGIncopyKillTaskMonsterReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 32 = 20 + three 4-byte uints, taskTypeID, monsterInsID and monsterTypeID.
        return 32;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(taskTypeID);
        msgHead.Write(monsterInsID);
        msgHead.Write(monsterTypeID);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref taskTypeID);
        msgHead.Read(inByteArray, inLen, ref monsterInsID);
        msgHead.Read(inByteArray, inLen, ref monsterTypeID);

        // Returns true unconditionally, as in every FromByteArray here.
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
