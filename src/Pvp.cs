/*
 * Defines fixed-size binary messages for group ranking status, the end of a fight, a
 * score-and-season information exchange, and a prize request. Each class owns a MsgHead, advances
 * it through IncKeyMsgSeq when constructed, writes its fields in declared order after SetHead in
 * GetBytes, and reads them back in the same order after HeadFromByte in FromByteArray. Every
 * GetMsgLen is the fields' byte total plus 20, built from the nested types' own GetMsgLen for
 * embedded structures, so field order and field sizes in all three methods have to agree.
 */
using System;

public class CGIngroupPvpCurStatusReq : MsgBase
{
    public const UInt16 wCmd = 752;
    public const bool isTCP = true;

    public uint extraInfo;

    public MsgHead msgHead = new MsgHead();

    public CGIngroupPvpCurStatusReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 + 4 bytes for the uint extraInfo.
        return 24;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(extraInfo);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref extraInfo);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


public class GCIngroupPvpCurStatusRst : MsgBase
{
    public const UInt16 wCmd = 753;
    public const bool isTCP = true;

    public Int32 curSeasonID;

    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// Always 4 entries, each filled in the constructor; the 4 here, in the loop and in GetMsgLen
    /// must match.
    /// </summary>
    public IngroupPvpRankInfoEle[] firstPlayers = new IngroupPvpRankInfoEle[4];

    public GCIngroupPvpCurStatusRst()
    {
        for (int i = 0; i < 4; ++i)
        {
            firstPlayers[i] = new IngroupPvpRankInfoEle();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 4 for curSeasonID, 4 fixed-size ranking entries, and 20.
        return (ushort)( 4 + 4 * IngroupPvpRankInfoEle.GetMsgLen() + 20);
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(curSeasonID);
        msgHead.Write(firstPlayers);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref curSeasonID);
        msgHead.Read(inByteArray, inLen, ref firstPlayers);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobilePvpFightEnd : MsgBase
{
    public const UInt16 wCmd = 740;
    public const bool isTCP = true;

    public bool winOrLost;
    public Int32 scoreChg;
    public Int32 newScore;
    public Int32 medalChg;
    public Int32 newMedalNum;


    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// Three prize slots, all created in the constructor and all written and counted in the length.
    /// </summary>
    public ItemInMsg_CSharp[] prizeItems = new ItemInMsg_CSharp[3];

    public GCMobilePvpFightEnd()
    {
        for (int i = 0; i < 3; ++i)
        {
            prizeItems[i] = new ItemInMsg_CSharp();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 17 = 1 byte for the bool winOrLost + four Int32 fields at 4 bytes; then 3 items and 20.
        return (ushort)(17 + 3 * ItemInMsg_CSharp.GetMsgLen() + 20);
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // winOrLost is the first payload byte, so scoreChg and the Int32 fields after it start at
        // odd offsets.
        msgHead.Write(winOrLost);
        msgHead.Write(scoreChg);
        msgHead.Write(newScore);
        msgHead.Write(medalChg);
        msgHead.Write(newMedalNum);
        msgHead.Write(prizeItems);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref winOrLost);
        msgHead.Read(inByteArray, inLen, ref scoreChg);
        msgHead.Read(inByteArray, inLen, ref newScore);
        msgHead.Read(inByteArray, inLen, ref medalChg);
        msgHead.Read(inByteArray, inLen, ref newMedalNum);
        msgHead.Read(inByteArray, inLen, ref prizeItems);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGMobilePvpInfoReq : MsgBase
{
    public const UInt16 wCmd = 741;
    public const bool isTCP = true;

    public Int32 tobeUsed;

    public MsgHead msgHead = new MsgHead();

    public CGMobilePvpInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 + 4 bytes for the Int32 tobeUsed.
        return 24;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(tobeUsed);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref tobeUsed);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobilePvpInfoRst : MsgBase
{
    public const UInt16 wCmd = 742;
    public const bool isTCP = true;

    public uint lastMatchSeasonStartTime;
    public uint lastMatchSeasonEndTime;
    public ushort lastMatchSectionID;
    public byte scoreRank;

    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// The nested structures are created where they are declared, not in the constructor, so both
    /// exist before GetBytes or FromByteArray passes them on.
    /// </summary>
    public PvpScoreInfoOfRole lastMatchInfo = new PvpScoreInfoOfRole();

    public bool hasMatchPrize;
    public uint scoreMatchTimeLeft;
    public uint doublePrizeTimeLeft;
    public uint pvpForbiddenTimeLeft;
    public uint curMatchSeasonID;
    public ushort curMatchSectionID;

    public PvpScoreInfoOfRole curMatchInfo = new PvpScoreInfoOfRole(); 

    public GCMobilePvpInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 11 = 4 + 4 for the two times + 2 for the ushort section + 1 for scoreRank; after the
        // first nested structure come 1 for hasMatchPrize, four 4-byte fields, and 2 for
        // curMatchSectionID, then the second structure and 20.
        return (ushort)(11 + PvpScoreInfoOfRole.GetMsgLen() + 1 + 4 + 4 + 4 + 4 + 2
               + PvpScoreInfoOfRole.GetMsgLen() + 20);
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(lastMatchSeasonStartTime);
        msgHead.Write(lastMatchSeasonEndTime);
        msgHead.Write(lastMatchSectionID);
        msgHead.Write(scoreRank);
        // lastMatchInfo sits between scoreRank and hasMatchPrize, so every field after it shifts
        // whenever PvpScoreInfoOfRole changes size.
        msgHead.Write(lastMatchInfo);
        msgHead.Write(hasMatchPrize);
        msgHead.Write(scoreMatchTimeLeft);
        msgHead.Write(doublePrizeTimeLeft);
        msgHead.Write(pvpForbiddenTimeLeft);
        msgHead.Write(curMatchSeasonID);
        msgHead.Write(curMatchSectionID);
        msgHead.Write(curMatchInfo);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref lastMatchSeasonStartTime);
        msgHead.Read(inByteArray, inLen, ref lastMatchSeasonEndTime);
        msgHead.Read(inByteArray, inLen, ref lastMatchSectionID);
        msgHead.Read(inByteArray, inLen, ref scoreRank);
        msgHead.Read(inByteArray, inLen, ref lastMatchInfo);
        msgHead.Read(inByteArray, inLen, ref hasMatchPrize);
        msgHead.Read(inByteArray, inLen, ref scoreMatchTimeLeft);
        msgHead.Read(inByteArray, inLen, ref doublePrizeTimeLeft);
        msgHead.Read(inByteArray, inLen, ref pvpForbiddenTimeLeft);
        msgHead.Read(inByteArray, inLen, ref curMatchSeasonID);
        msgHead.Read(inByteArray, inLen, ref curMatchSectionID);
        // curMatchInfo is read last, mirroring the write order; the same type appears twice, so
        // its size counts twice in GetMsgLen.
        msgHead.Read(inByteArray, inLen, ref curMatchInfo);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGMobilePvpGetPrizeReq : MsgBase
{
    public const UInt16 wCmd = 743;
    public const bool isTCP = true;

    public Int32 rankSection;
    public Int32 crossGroupOrInGroup;

    public MsgHead msgHead = new MsgHead();

    public CGMobilePvpGetPrizeReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 28 = 20 + two Int32 fields, rankSection and crossGroupOrInGroup.
        return 28;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(rankSection);
        msgHead.Write(crossGroupOrInGroup);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref rankSection);
        msgHead.Read(inByteArray, inLen, ref crossGroupOrInGroup);

        return true;
    }

    public override void PrepareForResend()
    {
        // Same as in the other messages: the head prepares its sequence for a resend, and the
        // fields stay as they were.
        msgHead.PrepareResendSeqID();
    }
}
