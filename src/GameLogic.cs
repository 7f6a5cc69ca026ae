/*
 * Defines fixed-layout binary messages for skill unequip and swap, bag cleanup, and the mobile
 * union actions, each as a MsgBase subclass. Each class pairs a command constant from CGMSG_TYPE
 * or GCMSG_TYPE with its own MsgHead, which holds the buffer. GetBytes calls SetHead with
 * GetMsgLen() and the command, writes the fields in a fixed order, and returns msgHead.innerBuf.
 * FromByteArray reverses this: it calls HeadFromByte, then reads the same fields in the same order
 * back into the instance. Each constructor calls IncKeyMsgSeq, PrepareForResend calls
 * PrepareResendSeqID, and every GetMsgLen adds 20 to the byte count of the fields it writes.
 */
using System;

/// <summary>
/// Request carrying skillID, position and skillPage, written and read in that order under
/// CGMSG_UNEQUIP_SKILL.
/// </summary>
public class CGUnequipSkillReq : MsgBase
{
    /// <summary>
    /// GetBytes stamps this value into the header through SetHead; FromByteArray reads the header
    /// but never compares its command with wCmd.
    /// </summary>
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_UNEQUIP_SKILL;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public UInt32 skillID;

    public UInt32 position;

    public Byte skillPage;

    public CGUnequipSkillReq()
    {
        // Runs once for each new instance, before any GetBytes or FromByteArray call on it.
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // Sums the field sizes plus 20: skillID 4 + position 4 (written as sizeof(UInt32) * 1) +
        // skillPage 1 + 20 = 29. The whole expression is a compile-time constant, so it converts
        // to ushort without a cast, unlike the sums that call a nested type's GetMsgLen. A field
        // added to or removed from GetBytes must also change this sum, or SetHead receives a
        // length that differs from the bytes written.
        return sizeof(UInt32) + sizeof(UInt32) * 1 + sizeof(Byte)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        // SetHead comes first so the length and command are set before the fields are written into
        // the same MsgHead, whose innerBuf is then returned as the encoded message.
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(skillID);
        msgHead.Write(position);
        msgHead.Write(skillPage);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        // arrOffset is passed only to HeadFromByte. The Read calls after it take no offset, so
        // they depend on the position msgHead keeps from that call. The reads must follow the
        // exact order used in GetBytes.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref skillID);
        msgHead.Read(inByteArray, inLen, ref position);
        msgHead.Read(inByteArray, inLen, ref skillPage);
        // Returns true without any check of its own; any handling of short input rests with
        // MsgHead.Read, which receives inLen.
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Reply holding a single Int32 result for the unequip request.
/// </summary>
public class GCUnequipSkillRes : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_UNEQUIP_SKILL_RES;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public Int32 result;

    public GCUnequipSkillRes()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + 20 = 24 bytes.
        return sizeof(Int32)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request naming a source and a target skill slot plus the page; four UInt32 values and one Byte.
/// </summary>
public class CGSwapSkillReq : MsgBase
{
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_SWAP_SKILL;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public UInt32 skillID_from;

    public UInt32 position_from;

    public UInt32 skillID_to;

    public UInt32 position_to;

    public Byte skillPage;

    public CGSwapSkillReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + 4 * 3 + 1 + 20 = 37: the four UInt32 fields give 16 bytes and skillPage adds 1.
        return sizeof(UInt32) + sizeof(UInt32) * 3 + sizeof(Byte)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(skillID_from);
        msgHead.Write(position_from);
        msgHead.Write(skillID_to);
        msgHead.Write(position_to);
        msgHead.Write(skillPage);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Same order as GetBytes: both skill IDs and positions (source pair first), then
        // skillPage.
        msgHead.Read(inByteArray, inLen, ref skillID_from);
        msgHead.Read(inByteArray, inLen, ref position_from);
        msgHead.Read(inByteArray, inLen, ref skillID_to);
        msgHead.Read(inByteArray, inLen, ref position_to);
        msgHead.Read(inByteArray, inLen, ref skillPage);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Reply that carries back the four swap values together with an Int32 result and the page.
/// </summary>
public class GCSwapSkillRes : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_SWAP_SKILL_RES;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public UInt32 skillID_from;

    public UInt32 position_from;

    public UInt32 skillID_to;

    public UInt32 position_to;

    public Int32 result;

    public Byte skillPage;

    public GCSwapSkillRes()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + 4 * 3 + 4 + 1 + 20 = 41 bytes.
        return sizeof(UInt32) + sizeof(UInt32) * 3 + sizeof(Int32) + sizeof(Byte)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(skillID_from);
        msgHead.Write(position_from);
        msgHead.Write(skillID_to);
        msgHead.Write(position_to);
        // On the wire, result sits between position_to and skillPage, so a reader must take the
        // four UInt32 values first.
        msgHead.Write(result);
        msgHead.Write(skillPage);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref skillID_from);
        msgHead.Read(inByteArray, inLen, ref position_from);
        msgHead.Read(inByteArray, inLen, ref skillID_to);
        msgHead.Read(inByteArray, inLen, ref position_to);
        msgHead.Read(inByteArray, inLen, ref result);
        msgHead.Read(inByteArray, inLen, ref skillPage);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request with a fixed 64-entry Int32 array and a bagType.
/// </summary>
public class CGCleanBagNewReq : MsgBase
{
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_CLEANBAGNEW_REQ;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// GetMsgLen assumes exactly 64 entries, so this array must keep that length for the declared
    /// size to match.
    /// </summary>
    public Int32[] endPosition_Normal = new Int32[64];

    public Int32 bagType;

    public CGCleanBagNewReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 64 * 4 = 256 for the array, + 4 for bagType + 20 = 280 bytes.
        return sizeof(Int32) * 64 + sizeof(Int32)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(endPosition_Normal);
        msgHead.Write(bagType);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // The array is passed by ref, so Read may fill it in place or replace it.
        msgHead.Read(inByteArray, inLen, ref endPosition_Normal);
        msgHead.Read(inByteArray, inLen, ref bagType);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Reply holding only an Int32 result.
/// </summary>
public class GCCleanBagNewRes : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_CLEANBAGNEW_RES;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public Int32 result;

    public GCCleanBagNewRes()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + 20 = 24 bytes.
        return sizeof(Int32)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request whose whole payload is one MobileUnionCreateInfo.
/// </summary>
public class CGMobileCreateUnionReq : MsgBase
{
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_MOBILE_CREATEUNION;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// Created up front so that both Write and Read(ref) receive a non-null object.
    /// </summary>
    public MobileUnionCreateInfo unionCreateInfo = new MobileUnionCreateInfo();

    public CGMobileCreateUnionReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // Adds 20 to the static size of MobileUnionCreateInfo. The result is cast to ushort
        // because adding the int 20 yields an int, so the total must stay within 65535.
        return (ushort)(MobileUnionCreateInfo.GetMsgLen()+20);
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unionCreateInfo);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionCreateInfo);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Reply with an Int32 result followed by a MobileUnionCreateInfo.
/// </summary>
public class GCMobileCreateUnionRst : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_MOBILE_CREATEUNION_RST;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public Int32 unionCreateRst;

    public MobileUnionCreateInfo unionCreateInfo = new MobileUnionCreateInfo();
    public GCMobileCreateUnionRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // If MobileUnionCreateInfo.GetMsgLen() is N bytes, the total is 4 + N + 20 = N + 24.
        return (ushort)(sizeof(Int32) + MobileUnionCreateInfo.GetMsgLen()+20);
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // The result goes out before the info block, and FromByteArray reads it back in that same
        // order.
        msgHead.Write(unionCreateRst);
        msgHead.Write(unionCreateInfo);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionCreateRst);
        msgHead.Read(inByteArray, inLen, ref unionCreateInfo);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request whose only payload is the 4-byte testField.
/// </summary>
public class CGMobileSelfUnionInfoReq : MsgBase
{
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_MOBILE_SELFUNIONINFO;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public UInt32 testField;
    public CGMobileSelfUnionInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + 20 = 24 bytes.
        return sizeof(UInt32)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(testField);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref testField);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Reply with a query result, a MobileUnionDetailInfo, a MobileUnionMemberDetailInfo and
/// bidManorId.
/// </summary>
public class GCMobileSelfUnionInfoRst : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_MOBILE_UNIONSELFINFORST;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public Int32 selfUnionQryRst;

    public MobileUnionDetailInfo selfUnionInfo = new MobileUnionDetailInfo();

    public MobileUnionMemberDetailInfo selfMemberInfo = new MobileUnionMemberDetailInfo();

    public UInt32 bidManorId;
    public GCMobileSelfUnionInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // If the detail blocks take D and M bytes, the total is 4 + D + M + 4 + 20 = D + M + 28.
        return (ushort)(sizeof(Int32) + MobileUnionDetailInfo.GetMsgLen() + MobileUnionMemberDetailInfo.GetMsgLen() + sizeof(UInt32)+20);
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // Order on the wire: selfUnionQryRst, selfUnionInfo, selfMemberInfo, bidManorId;
        // FromByteArray uses the same order.
        msgHead.Write(selfUnionQryRst);
        msgHead.Write(selfUnionInfo);
        msgHead.Write(selfMemberInfo);
        msgHead.Write(bidManorId);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref selfUnionQryRst);
        msgHead.Read(inByteArray, inLen, ref selfUnionInfo);
        msgHead.Read(inByteArray, inLen, ref selfMemberInfo);
        msgHead.Read(inByteArray, inLen, ref bidManorId);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// One page of union members: a result, a start index, a count and a fixed ten-slot member array.
/// </summary>
public class GCMobileUnionMemberList : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_MOBILE_UNIONMEMBERLSIT;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public Int32 memberQryRst;

    /// <summary>
    /// Always ten slots. GetMsgLen counts all ten entries whatever validEleNum holds.
    /// </summary>
    public MobileUnionMemberSimpleInfo[] unionMemberList = new MobileUnionMemberSimpleInfo[10];

    public UInt32 startIndex;

    public UInt32 validEleNum;

    public GCMobileUnionMemberList()
    {
        // Fills every slot so that Write and Read never meet a null element. The bound 10 must
        // match both the array size and the 10 in GetMsgLen.
        for (int i = 0; i < 10; i++)
        {
            unionMemberList[i] = new MobileUnionMemberSimpleInfo();
        }
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // With S = MobileUnionMemberSimpleInfo.GetMsgLen(), the size is 4 + 4 + 4 + 10 * S + 20 =
        // 10S + 32. The inner ushort cast is applied to 10 * S before the other terms are added.
        return (ushort)(sizeof(Int32) + sizeof(UInt32) + sizeof(UInt32) + ((ushort)(10 * MobileUnionMemberSimpleInfo.GetMsgLen()))+20);
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        // The three scalars go out before the array, although unionMemberList is declared before
        // startIndex and validEleNum. Only these Write calls set the order on the wire.
        msgHead.Write(memberQryRst);
        msgHead.Write(startIndex);
        msgHead.Write(validEleNum);
        msgHead.Write(unionMemberList);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // Mirrors GetBytes: memberQryRst, startIndex, validEleNum, then the ten-entry array.
        msgHead.Read(inByteArray, inLen, ref memberQryRst);
        msgHead.Read(inByteArray, inLen, ref startIndex);
        msgHead.Read(inByteArray, inLen, ref validEleNum);
        msgHead.Read(inByteArray, inLen, ref unionMemberList);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// The extended member page has the same shape as GCMobileUnionMemberList but no result field, and
/// it uses ten MobileUnionMemberSimpleInfoExt entries.
/// </summary>
public class GCMobileUnionMemberListExtInfo : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_MOBILE_UNIONMEMBERLSIT_EXTINFO;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public MobileUnionMemberSimpleInfoExt[] unionMemberListExt = new MobileUnionMemberSimpleInfoExt[10];

    public UInt32 startIndex;

    public UInt32 validEleNum;

    public GCMobileUnionMemberListExtInfo()
    {
        for (int i = 0; i < 10; i++)
        {
            // Same reason as in the member list: every one of the ten slots must hold an object
            // before serialization.
            unionMemberListExt[i] = new MobileUnionMemberSimpleInfoExt();
        }
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // With E = MobileUnionMemberSimpleInfoExt.GetMsgLen(), the size is 4 + 4 + 10 * E + 20 =
        // 10E + 28.
        return (ushort)(sizeof(UInt32) + sizeof(UInt32) + ((ushort)(10 * MobileUnionMemberSimpleInfoExt.GetMsgLen())) + 20);
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(startIndex);
        msgHead.Write(validEleNum);
        msgHead.Write(unionMemberListExt);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref startIndex);
        msgHead.Read(inByteArray, inLen, ref validEleNum);
        msgHead.Read(inByteArray, inLen, ref unionMemberListExt);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request that sends one MobileUnionSimpleInfo as its whole payload.
/// </summary>
public class CGMobileUnionApplyReq : MsgBase
{
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_MOBILE_APPLYUNION;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public MobileUnionSimpleInfo unionToApply = new MobileUnionSimpleInfo();

    public CGMobileUnionApplyReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // The MobileUnionSimpleInfo size plus 20; for an S-byte block that gives S + 20.
        return (ushort)(MobileUnionSimpleInfo.GetMsgLen()+20);
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unionToApply);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionToApply);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Reply with an Int32 result followed by the MobileUnionSimpleInfo.
/// </summary>
public class GCMobileUnionApplyRst : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_MOBILE_APPLYUNION_RST;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public Int32 unionApplyRst;

    public MobileUnionSimpleInfo unionToApply = new MobileUnionSimpleInfo();
    public GCMobileUnionApplyRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + S + 20 = S + 24, where S is the MobileUnionSimpleInfo size.
        return (ushort)(sizeof(Int32) + MobileUnionSimpleInfo.GetMsgLen()+20);
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unionApplyRst);
        msgHead.Write(unionToApply);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionApplyRst);
        msgHead.Read(inByteArray, inLen, ref unionToApply);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request with a single unionID.
/// </summary>
public class CGMobileUnionSearchReq : MsgBase
{
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_MOBILE_UNIONSEARCH;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public UInt32 unionID;
    public CGMobileUnionSearchReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + 20 = 24 bytes.
        return sizeof(UInt32)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unionID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionID);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Reply with a result, a MobileUnionSimpleInfo, a member count and an owner name.
/// </summary>
public class GCMobileUnionSearchRst : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_MOBILE_UNIONSEARCH_RST;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public Int32 unionSearchRst;

    public MobileUnionSimpleInfo unionSearched = new MobileUnionSimpleInfo();

    public UInt32 memberNum;

    /// <summary>
    /// Serialized into a fixed 26-byte slot; the width 26 is passed to both Write and Read.
    /// </summary>
    public String unionOwnerName;
    public GCMobileUnionSearchRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + S + 4 + 26 + 20 = S + 54, where S is the MobileUnionSimpleInfo size and 26 is the
        // name slot.
        return (ushort)(sizeof(Int32) + MobileUnionSimpleInfo.GetMsgLen() + sizeof(UInt32) + (26) + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unionSearchRst);
        // memberNum is written before unionSearched although it is declared after it.
        // FromByteArray reads in this same order, and any other reader of this message must use it
        // too.
        msgHead.Write(memberNum);
        msgHead.Write(unionSearched);
        // The 26 here must stay equal to the 26 in GetMsgLen and in FromByteArray, or the length
        // and field offsets stop agreeing.
        msgHead.Write(26, unionOwnerName);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionSearchRst);
        msgHead.Read(inByteArray, inLen, ref memberNum);
        msgHead.Read(inByteArray, inLen, ref unionSearched);
        msgHead.Read(inByteArray, inLen, 26, ref unionOwnerName);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request with a single startIndex.
/// </summary>
public class CGMobileUnionGetUnionListReq : MsgBase
{
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_MOBILE_UNIONGETLIST;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public UInt32 startIndex;
    public CGMobileUnionGetUnionListReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + 20 = 24 bytes.
        return sizeof(UInt32)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(startIndex);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref startIndex);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Reply with a result, start and end flags, a count and a fixed three-slot union array.
/// </summary>
public class GCMobileUnionGetUnionListRst : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_MOBILE_UNIONGETLIST_RST;
    public const Boolean isTCP = true;

    public Int32 unionListGetRst;
    public MobileUnionSimpleInfo[] unionList = new MobileUnionSimpleInfo[3];

    public Boolean isListStart;
    public Boolean isListEnd;

    public UInt32 validEleNum;

    /// <summary>
    /// msgHead is declared after the data fields here, which has no effect on the wire layout.
    /// </summary>
    public MsgHead msgHead = new MsgHead();
    public GCMobileUnionGetUnionListRst()
    {
        // Fills all three slots so that Write and Read have objects to work on; the 3 must match
        // the array size and GetMsgLen.
        for (int i = 0; i < 3; i++)
        {
            unionList[i] = new MobileUnionSimpleInfo();
        }
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // sizeof(Boolean) is 1 in C#, so the size is 4 + 3 * S + 1 + 1 + 4 + 20 = 3S + 30.
        return (ushort)(sizeof(Int32) + ((ushort)(3 * MobileUnionSimpleInfo.GetMsgLen())) + sizeof(Boolean) + sizeof(Boolean) + sizeof(UInt32)+20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unionListGetRst);
        // The two flags and the count go out before the array, although the array is declared
        // second.
        msgHead.Write(isListStart);
        msgHead.Write(isListEnd);
        msgHead.Write(validEleNum);
        msgHead.Write(unionList);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionListGetRst);
        msgHead.Read(inByteArray, inLen, ref isListStart);
        msgHead.Read(inByteArray, inLen, ref isListEnd);
        msgHead.Read(inByteArray, inLen, ref validEleNum);
        msgHead.Read(inByteArray, inLen, ref unionList);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request with a single startIndex.
/// </summary>
public class CGMobileUnionApplyListReq : MsgBase
{
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_MOBILE_UNIONGETAPPLYLIST;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public UInt32 startIndex;
    public CGMobileUnionApplyListReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + 20 = 24 bytes.
        return sizeof(UInt32)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(startIndex);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref startIndex);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Reply with a result, a start index, a count and a fixed nine-slot apply array.
/// </summary>
public class GCMobileUnionApplyListRst : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_MOBILE_UNIONGETAPPLYLIST_RST;
    public const Boolean isTCP = true;

    public Int32 applyListGetRst;

    public MobileUnionApplyInfo[] applyList = new MobileUnionApplyInfo[9];

    public UInt32 startIndex;

    public UInt32 validEleNum;

    public MsgHead msgHead = new MsgHead();
    public GCMobileUnionApplyListRst()
    {
        // Nine here, unlike the ten used by the member lists; the loop, the array size and
        // GetMsgLen must all agree.
        for (int i = 0; i < 9; i++)
        {
            applyList[i] = new MobileUnionApplyInfo();
        }
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // With A = MobileUnionApplyInfo.GetMsgLen(), the size is 4 + 4 + 4 + 9 * A + 20 = 9A + 32.
        return (ushort)(sizeof(Int32) + sizeof(UInt32) + sizeof(UInt32) + ((ushort)(9 * MobileUnionApplyInfo.GetMsgLen()))+20);
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(applyListGetRst);
        msgHead.Write(startIndex);
        msgHead.Write(validEleNum);
        msgHead.Write(applyList);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Same order as GetBytes: result, startIndex, validEleNum, then all nine entries.
        msgHead.Read(inByteArray, inLen, ref applyListGetRst);
        msgHead.Read(inByteArray, inLen, ref startIndex);
        msgHead.Read(inByteArray, inLen, ref validEleNum);
        msgHead.Read(inByteArray, inLen, ref applyList);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Operation request: a type, union ID, apply condition, target role UID, apply request ID and a
/// description.
/// </summary>
public class CGMobileUnionOpReq : MsgBase
{
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_MOBILE_UNIONOP;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public Int32 unionOpType;

    public UInt32 unionID;

    public Int32 unionApplyCond;

    public UInt64 tgtRoleUID;

    public UInt32 applyRequestID;

    /// <summary>
    /// Occupies a fixed 91-byte slot on the wire.
    /// </summary>
    public String unionDesc;

    public CGMobileUnionOpReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + 4 + 4 + 8 + 4 + 91 + 20 = 135, a constant that fits in ushort without a cast.
        return sizeof(Int32) + sizeof(UInt32) + sizeof(Int32) + sizeof(UInt64) + sizeof(UInt32) + 91 + 20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unionOpType);
        msgHead.Write(unionID);
        msgHead.Write(unionApplyCond);
        msgHead.Write(tgtRoleUID);
        msgHead.Write(applyRequestID);
        // Width 91 must match GetMsgLen and the matching Read below.
        msgHead.Write(91, unionDesc);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionOpType);
        msgHead.Read(inByteArray, inLen, ref unionID);
        msgHead.Read(inByteArray, inLen, ref unionApplyCond);
        msgHead.Read(inByteArray, inLen, ref tgtRoleUID);
        msgHead.Read(inByteArray, inLen, ref applyRequestID);
        msgHead.Read(inByteArray, inLen, 91, ref unionDesc);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Reply that repeats the operation fields and adds unionOpRst, with the target given as a
/// MobileUnionMemberSimpleInfo instead of a UInt64 UID.
/// </summary>
public class GCMobileUnionOpRst : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_MOBILE_UNIONOP_RST;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public Int32 unionOpRst;

    public Int32 unionOpType;

    public UInt32 unionID;

    public Int32 unionApplyCond;

    public MobileUnionMemberSimpleInfo tgtRoleInfo = new MobileUnionMemberSimpleInfo();

    public UInt32 applyRequestID;
    public String unionDesc;

    public GCMobileUnionOpRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // With S = MobileUnionMemberSimpleInfo.GetMsgLen(), the size is 4 * 2 + 4 + 4 + S + 4 + 91
        // + 20 = S + 131.
        return (ushort)(sizeof(Int32) * 2 + sizeof(UInt32) + sizeof(Int32) + MobileUnionMemberSimpleInfo.GetMsgLen() + sizeof(UInt32) + 91 + 20);
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unionOpRst);
        msgHead.Write(unionOpType);
        msgHead.Write(unionID);
        msgHead.Write(unionApplyCond);
        // The request has an 8-byte tgtRoleUID in this position, while the reply has the whole
        // member block, so the two messages have different offsets from here on.
        msgHead.Write(tgtRoleInfo);
        msgHead.Write(applyRequestID);
        msgHead.Write(91, unionDesc);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionOpRst);
        msgHead.Read(inByteArray, inLen, ref unionOpType);
        msgHead.Read(inByteArray, inLen, ref unionID);
        msgHead.Read(inByteArray, inLen, ref unionApplyCond);
        msgHead.Read(inByteArray, inLen, ref tgtRoleInfo);
        msgHead.Read(inByteArray, inLen, ref applyRequestID);
        msgHead.Read(inByteArray, inLen, 91, ref unionDesc);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Donation request with a union ID, a type and two amounts.
/// </summary>
public class CGMobileUnionDonateReq : MsgBase
{
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_MOBILE_UNIONDONATE;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public UInt32 unionID;

    public Int32 unionDonateType;

    public UInt32 donateMoneyNum;

    public UInt32 donateDiamondNum;
    public CGMobileUnionDonateReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + 4 + 4 + 4 + 20 = 36 bytes.
        return sizeof(UInt32) + sizeof(Int32) + sizeof(UInt32) + sizeof(UInt32)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unionID);
        msgHead.Write(unionDonateType);
        msgHead.Write(donateMoneyNum);
        msgHead.Write(donateDiamondNum);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionID);
        msgHead.Read(inByteArray, inLen, ref unionDonateType);
        msgHead.Read(inByteArray, inLen, ref donateMoneyNum);
        msgHead.Read(inByteArray, inLen, ref donateDiamondNum);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Donation reply with a result, the union ID and the sender's MobileUnionMemberDetailInfo.
/// </summary>
public class GCMobileUnionDonateRst : MsgBase
{
    public const ushort wCmd = (ushort)GCMSG_TYPE.GCMSG_MOBILE_UNIONDONATE_RST;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public Int32 unionOpRst;

    public UInt32 unionID;

    public MobileUnionMemberDetailInfo selfMemberInfo = new MobileUnionMemberDetailInfo();
    public GCMobileUnionDonateRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // With M = MobileUnionMemberDetailInfo.GetMsgLen(), the size is 4 + 4 + M + 20 = M + 28.
        return (ushort)(sizeof(Int32) + sizeof(UInt32) + MobileUnionMemberDetailInfo.GetMsgLen()+20);
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unionOpRst);
        msgHead.Write(unionID);
        msgHead.Write(selfMemberInfo);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Same order as GetBytes: unionOpRst, unionID, then the member detail block.
        msgHead.Read(inByteArray, inLen, ref unionOpRst);
        msgHead.Read(inByteArray, inLen, ref unionID);
        msgHead.Read(inByteArray, inLen, ref selfMemberInfo);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request with a single unionID.
/// </summary>
public class CGMobileUnionShopInfoReq : MsgBase
{
    public const ushort wCmd = (ushort)CGMSG_TYPE.CGMSG_MOBILE_UNIONSHOPINFO;
    public const Boolean isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public UInt32 unionID;
    public CGMobileUnionShopInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // 4 + 20 = 24 bytes.
        return sizeof(UInt32)+20;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        // Like every GetBytes here, this sets the header before writing the lone unionID.
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unionID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unionID);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
