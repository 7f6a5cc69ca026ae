/*
 * Defines fixed-layout network messages, each derived from MsgBase, pairing a command code wCmd
 * with its own MsgHead buffer. To send, the caller constructs the message, sets its public fields
 * and calls GetBytes. GetBytes passes GetMsgLen and wCmd to SetHead, writes the fields in a fixed
 * order and returns the head's innerBuf. To receive, FromByteArray parses the head with
 * HeadFromByte and then reads the fields back in the same order GetBytes wrote them. Every
 * GetMsgLen equals the payload byte count plus 20, so adding, removing or resizing a field means
 * changing the length, the write order and the read order together.
 */
using System;

/// <summary>
/// 请求领取高手对决排位赛的每日奖励
/// </summary>
public class CGMobileQualifyingPickRewardReq : MsgBase
{
    /// <summary>
    /// Command code handed to SetHead in GetBytes; the result class below uses the next code, 1743,
    /// and the later request and result pairs also take consecutive codes.
    /// </summary>
    public const UInt16 wCmd = 1742;
    /// <summary>
    /// IsTcp returns this constant, and every class in this file sets it to true.
    /// </summary>
    public const bool isTCP = true;

    /// <summary>
    /// Holds no data that the shown code uses; its single byte is the whole payload, which is why
    /// GetMsgLen is 20 + 1 = 21.
    /// </summary>
    public byte nullArg;

    /// <summary>
    /// Each instance creates its own MsgHead, which both builds the outgoing bytes and parses
    /// incoming ones.
    /// </summary>
    public MsgHead msgHead = new MsgHead();

    public CGMobileQualifyingPickRewardReq()
    {
        // Runs on construction, so it also happens for instances that are created only to be
        // filled by FromByteArray.
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // Fixed size, counted as the 20 that every GetMsgLen here adds plus 1 byte for nullArg.
        return 21;
    }

	public override bool IsTcp()
	{
		return isTCP;
	}

    public override byte[] GetBytes()
    {
        // SetHead is called before any field is written, so the length it receives must already
        // equal 20 plus the bytes the following Write calls add.
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(nullArg);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        // The head is parsed first; each Read after it must follow GetBytes' field order exactly,
        // or every later field is taken from the wrong bytes.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref nullArg);

        // Returns true unconditionally; this method itself does not compare inLen with GetMsgLen.
        return true;
    }

    public override void PrepareForResend()
    {
        // Resend handling is left entirely to the head; the message's fields are not touched.
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 返回领取高手对决排位赛的每日奖励的结果
/// </summary>
public class GCMobileQualifyingPickRewardRst : MsgBase
{
    public const UInt16 wCmd = 1743;
    public const bool isTCP = true;
    
    /// <summary>
    /// The result code is a 4-byte signed int, so the size is 20 + 4 = 24; its meanings are not
    /// defined in this file.
    /// </summary>
    public int rst;

    public MsgHead msgHead = new MsgHead();

    public GCMobileQualifyingPickRewardRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // If rst changes type, this constant must change with it, because nothing derives it from
        // the field.
        return 24;
    }

	public override bool IsTcp()
	{
		return isTCP;
	}

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(rst);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref rst);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 有新的高手对决排位赛参战记录时通知给客户端
/// </summary>
public class GCMobileQualifyingNewChallengeRecordNtf : MsgBase
{
    public const UInt16 wCmd = 1744;
    public const bool isTCP = true;
    
    /// <summary>
    /// Nested record whose static GetMsgLen feeds this message's length, so the bytes that
    /// Write(newRecord) produces must match that static size.
    /// </summary>
    public QualifyingChallengeRecord newRecord = new QualifyingChallengeRecord();

    public MsgHead msgHead = new MsgHead();

    public GCMobileQualifyingNewChallengeRecordNtf()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // The size is the record size plus 20. For example, a record size of 60 gives 80. In the
        // default unchecked context, the UInt16 cast keeps only the low 16 bits if the sum exceeds
        // 65535.
        return (UInt16)(QualifyingChallengeRecord.GetMsgLen() + 20);
    }

	public override bool IsTcp()
	{
		return isTCP;
	}

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(newRecord);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
        // newRecord is passed by ref, so Read may fill the instance created at initialization or
        // replace it.
        msgHead.Read(inByteArray, inLen, ref newRecord);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 请求高手对决的排行榜中任意一个玩家的资料
/// </summary>
public class CGMobileQualifyingRankListRoleInfoReq : MsgBase
{
    public const UInt16 wCmd = 1745;
    public const bool isTCP = true;

    /// <summary>
    /// All four fields are always written and read, whatever isRankListItem holds; the layout does
    /// not depend on it.
    /// </summary>
    public bool isRankListItem;
    public UInt32 rank;
    public UInt64 roleUID;
    public UInt32 roleRobotDataId;

    public MsgHead msgHead = new MsgHead();

    public CGMobileQualifyingRankListRoleInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // bool (1) + UInt32 rank (4) + UInt64 roleUID (8) + UInt32 roleRobotDataId (4) = 17 bytes,
        // and 17 + 20 gives 37, so a bool counts as one byte here.
        return 37;
    }

	public override bool IsTcp()
	{
		return isTCP;
	}

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        // This write order defines the wire layout and is mirrored read for read in FromByteArray.
        msgHead.Write(isRankListItem);
        msgHead.Write(rank);
        msgHead.Write(roleUID);
        msgHead.Write(roleRobotDataId);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref isRankListItem);
        msgHead.Read(inByteArray, inLen, ref rank);
        msgHead.Read(inByteArray, inLen, ref roleUID);
        msgHead.Read(inByteArray, inLen, ref roleRobotDataId);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 返回 查询高手对决的排行榜中任意一个玩家的详细信息 成功后返回的消息
/// </summary>
public class GCMobileQualifyingRankListRoleInfoRst : MsgBase
{
    public const UInt16 wCmd = 1746;
    public const bool isTCP = true;

    public bool isRankListItem;
    public UInt32 rank;

    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// These are declared after msgHead but serialized after rank; declaration order has no effect
    /// on layout, only the sequence of Write calls does.
    /// </summary>
    public RemotePlayerInfo remoteInfo = new RemotePlayerInfo();
    public RemotePlayerArtifactSignetList signetList = new RemotePlayerArtifactSignetList();

    public GCMobileQualifyingRankListRoleInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // The 5 covers isRankListItem (1) and rank (4). The two nested sizes come from static
        // GetMsgLen methods, which must stay in step with what Write(remoteInfo) and
        // Write(signetList) emit.
        return (UInt16)(5 + RemotePlayerInfo.GetMsgLen() + RemotePlayerArtifactSignetList.GetMsgLen() + 20);
    }

	public override bool IsTcp()
	{
		return isTCP;
	}

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(isRankListItem);
        msgHead.Write(rank);
        msgHead.Write(remoteInfo);
        msgHead.Write(signetList);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref isRankListItem);
        msgHead.Read(inByteArray, inLen, ref rank);
        // Nested objects are read after the two scalars, just as they were written, so the scalar
        // sizes decide where remoteInfo starts.
        msgHead.Read(inByteArray, inLen, ref remoteInfo);
        msgHead.Read(inByteArray, inLen, ref signetList);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 请求膜拜高手对决的排行榜中任意一个玩家
/// </summary>
public class CGMobileQualifyingWorshipReq : MsgBase
{
    public const UInt16 wCmd = 1747;
    public const bool isTCP = true;
    
    public UInt32 rankIndex;
    public UInt64 targetRoleUID;

    public MsgHead msgHead = new MsgHead();

    public CGMobileQualifyingWorshipReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // UInt32 rankIndex (4) + UInt64 targetRoleUID (8) = 12, plus 20 gives 32.
        return 32;
    }

	public override bool IsTcp()
	{
		return isTCP;
	}

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(rankIndex);
        msgHead.Write(targetRoleUID);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref rankIndex);
        msgHead.Read(inByteArray, inLen, ref targetRoleUID);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 返回膜拜高手对决的排行榜中任意一个玩家的结果
/// </summary>
public class GCMobileQualifyingWorshipRst : MsgBase
{
    public const UInt16 wCmd = 1748;
    public const bool isTCP = true;
    
    /// <summary>
    /// The result carries the same two fields as the request, in the same order, followed by rst.
    /// </summary>
    public UInt32 rankIndex;
    public UInt64 targetRoleUID;
    public int rst;

    public MsgHead msgHead = new MsgHead();

    public GCMobileQualifyingWorshipRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 4 + 8 + 4 = 16 bytes of fields, plus 20 gives 36.
        return 36;
    }

	public override bool IsTcp()
	{
		return isTCP;
	}

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(rankIndex);
        msgHead.Write(targetRoleUID);
        msgHead.Write(rst);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref rankIndex);
        msgHead.Read(inByteArray, inLen, ref targetRoleUID);
        msgHead.Read(inByteArray, inLen, ref rst);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 请求装备进化的基本信息
/// </summary>
public class CGMobileEquipGatherBaseInfoReq : MsgBase
{
    public const UInt16 wCmd = 1756;
    public const bool isTCP = true;

    /// <summary>
    /// Carries no data that the shown code uses; it is the one-byte payload behind the size of 21.
    /// </summary>
    public byte nullArg;

    public MsgHead msgHead = new MsgHead();

    public CGMobileEquipGatherBaseInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // This is the same 21 as the other single-byte requests here, since the payload is only
        // nullArg.
        return 21;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(nullArg);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref nullArg);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 返回 请求装备进化的基本信息 的结果
/// </summary>
public class GCMobileEquipGatherBaseInfoRst : MsgBase
{
    public const UInt16 wCmd = 1757;
    public const bool isTCP = true;

    public DBEquipGatherInfo baseInfo = new DBEquipGatherInfo();
    /// <summary>
    /// Each of these is one byte and is written after baseInfo, matching the + 1 + 1 in GetMsgLen.
    /// </summary>
    public byte pageIndex;
    public bool isEnd;

    public MsgHead msgHead = new MsgHead();

    public GCMobileEquipGatherBaseInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // DBEquipGatherInfo's static size + pageIndex (1) + isEnd (1) + 20; any change to the
        // nested type's static size flows through here automatically.
        return (UInt16)(DBEquipGatherInfo.GetMsgLen() + 1 + 1 + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(baseInfo);
        msgHead.Write(pageIndex);
        msgHead.Write(isEnd);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // baseInfo has to be read before pageIndex and isEnd, because GetBytes wrote it first.
        msgHead.Read(inByteArray, inLen, ref baseInfo);

        msgHead.Read(inByteArray, inLen, ref pageIndex);
        msgHead.Read(inByteArray, inLen, ref isEnd);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 请求给某一套进化出的装备指定一个进化技
/// </summary>
public class CGMobileEquipGatherSelectSkillReq : MsgBase
{
    public const UInt16 wCmd = 1758;
    public const bool isTCP = true;

    public byte setIndex;
    /// <summary>
    /// skillId is 4 bytes after the 1-byte setIndex.
    /// </summary>
    public UInt32 skillId;

    public MsgHead msgHead = new MsgHead();

    public CGMobileEquipGatherSelectSkillReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 1 + 4 = 5 bytes of fields, plus 20 gives 25.
        return 25;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(setIndex);
        msgHead.Write(skillId);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref setIndex);
        msgHead.Read(inByteArray, inLen, ref skillId);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 返回 请求给某一套进化出的装备指定一个进化技 的结果
/// </summary>
public class GCMobileEquipGatherSelectSkillRst : MsgBase
{
    public const UInt16 wCmd = 1759;
    public const bool isTCP = true;
    
    public byte setIndex;
    public UInt32 skillId;
    public int rst;
    
    public MsgHead msgHead = new MsgHead();

    public GCMobileEquipGatherSelectSkillRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // setIndex (1) + skillId (4) + rst (4) = 9 bytes of fields, plus 20 gives 29.
        return 29;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(setIndex);
        msgHead.Write(skillId);
        // rst is written last, after the two fields that repeat the request's layout.
        msgHead.Write(rst);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref setIndex);
        msgHead.Read(inByteArray, inLen, ref skillId);
        msgHead.Read(inByteArray, inLen, ref rst);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 请求锁定某些装备后进化出一套新的装备
/// </summary>
public class CGMobileEquipGatherExerciseReq : MsgBase
{
    public const UInt16 wCmd = 1760;
    public const bool isTCP = true;
    public byte setIndex;
    /// <summary>
    /// This 4-byte amount is part of the request payload, written right after setIndex.
    /// </summary>
    public UInt32 costJade;
    public MsgHead msgHead = new MsgHead();

    // 这7件装备是否需要锁定
    public bool[] lockInfo = new bool[7];
    
    public CGMobileEquipGatherExerciseReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // setIndex (1) + costJade (4) + lockInfo (7 bools) = 12, and 12 + 20 gives 32. That sum
        // fits only if Write emits the 7 bools as 7 bytes with no count. Assigning lockInfo an
        // array of another length would break the match with this constant.
        return 32;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(setIndex);
        msgHead.Write(costJade);
        // The array is written last, so its byte count sets where the payload ends.
        msgHead.Write(lockInfo);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref setIndex);
        msgHead.Read(inByteArray, inLen, ref costJade);
        // This read mirrors Write(lockInfo) and relies on the array still holding 7 entries.
        msgHead.Read(inByteArray, inLen, ref lockInfo);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 返回 请求锁定某些装备后进化出一套新的装备 的结果
/// </summary>
public class GCMobileEquipGatherExerciseRst : MsgBase
{
    public const UInt16 wCmd = 1761;
    public const bool isTCP = true;
    
    public byte setIndex;
    public int rst;
    
    public MsgHead msgHead = new MsgHead();

    public GCMobileEquipGatherExerciseRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // setIndex (1) + rst (4) = 5, plus 20 gives 25.
        return 25;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(setIndex);
        msgHead.Write(rst);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref setIndex);
        msgHead.Read(inByteArray, inLen, ref rst);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 当玩家的进化装备信息发生变化时服务器会发送此消息通知客户端
/// </summary>
public class GCMobileEquipGatherDataChangeNtf : MsgBase
{
    public const UInt16 wCmd = 1762;
    public const bool isTCP = true;

    // 第 setIndex 位置套装发生了变化
    public byte setIndex;

    /// <summary>
    /// The nested data's size comes from SingleEquipGatherData.GetMsgLen, and Write(data) must
    /// produce exactly that many bytes.
    /// </summary>
    public SingleEquipGatherData data = new SingleEquipGatherData();

    public MsgHead msgHead = new MsgHead();

    public GCMobileEquipGatherDataChangeNtf()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // setIndex (1) comes before the nested data, then the 20; setIndex is written first in
        // GetBytes too.
        return (UInt16)(1 + SingleEquipGatherData.GetMsgLen() + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(setIndex);
        msgHead.Write(data);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // setIndex is read before data, mirroring the write order.
        msgHead.Read(inByteArray, inLen, ref setIndex);
        msgHead.Read(inByteArray, inLen, ref data);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 某一套进化装备的详细信息
/// </summary>
public class GCMobileEquipGatherEquipInfoRst : MsgBase
{
    public const UInt16 wCmd = 1763;
    public const bool isTCP = true;
    
    public byte setIndex;
    /// <summary>
    /// The array is fixed at 5 entries because GetMsgLen multiplies the item size by 5, so it must
    /// keep exactly this length.
    /// </summary>
    public ItemInMsg_CSharp[] equipList = new ItemInMsg_CSharp[5];

    public MsgHead msgHead = new MsgHead();

    public GCMobileEquipGatherEquipInfoRst()
    {
        // Fills every slot so that no entry is null when Write(equipList) or Read(ref equipList)
        // runs.
        for (int i = 0; i < 5; ++i)
        {
            equipList[i] = new ItemInMsg_CSharp();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // The 1 is for setIndex, followed by 5 items and the 20. For example, an item size of 40
        // gives 1 + 200 + 20 = 221. The inner UInt16 cast truncates the product before the
        // addition if 5 × item size exceeds 65535.
        return (UInt16)(1 + (UInt16)(5 * ItemInMsg_CSharp.GetMsgLen()) + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(setIndex);
        msgHead.Write(equipList);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref setIndex);
        // The array is passed by ref, so Read may fill the 5 objects created in the constructor or
        // replace the array.
        msgHead.Read(inByteArray, inLen, ref equipList);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 通用的奖励发放消息通知
/// </summary>
public class GCMobileGeneralRewardNtf : MsgBase
{
    public const UInt16 wCmd = 1764;
    public const bool isTCP = true;

	// 奖励类型
    public int rewardType;

    public UInt32 gold;
    public UInt32 redCrystal;
    public UInt32 seen;
    public UInt32 honour;
    public UInt32 exp;
    
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// petSoul (3 × 4 = 12 bytes) and petSoulFragment (12 bytes) are fixed-size arrays counted
    /// inside the 48 in GetMsgLen.
    /// </summary>
    public UInt32[] petSoul = new UInt32[3];
    public byte[] petSoulFragment = new byte[12];
    /// <summary>
    /// Three item slots, matching the 3 × item size term in GetMsgLen.
    /// </summary>
    public ItemInMsg_CSharp[] arrItem = new ItemInMsg_CSharp[3];

    public GCMobileGeneralRewardNtf()
    {
        // Fills all three item slots so that serialization never meets a null element.
        for(int i = 0; i < 3; ++i)
        {
            arrItem[i] = new ItemInMsg_CSharp();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 48 = rewardType (4) + five UInt32 amounts (20) + petSoul (12) + petSoulFragment (12),
        // followed by 3 items and the 20. Resizing any of the three arrays must change this
        // formula.
        return (UInt16)(48 + (UInt16)(3 * ItemInMsg_CSharp.GetMsgLen()) + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(rewardType);
        msgHead.Write(gold);
        msgHead.Write(redCrystal);
        msgHead.Write(seen);
        msgHead.Write(honour);
        msgHead.Write(exp);
        // The arrays are written after the six scalars, in declaration order, and FromByteArray
        // reads them back in that same order.
        msgHead.Write(petSoul);
        msgHead.Write(petSoulFragment);
        msgHead.Write(arrItem);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref rewardType);
        msgHead.Read(inByteArray, inLen, ref gold);
        msgHead.Read(inByteArray, inLen, ref redCrystal);
        msgHead.Read(inByteArray, inLen, ref seen);
        msgHead.Read(inByteArray, inLen, ref honour);
        msgHead.Read(inByteArray, inLen, ref exp);
        msgHead.Read(inByteArray, inLen, ref petSoul);
        msgHead.Read(inByteArray, inLen, ref petSoulFragment);
        msgHead.Read(inByteArray, inLen, ref arrItem);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 服务器推送的全服事件通知
/// </summary>
public class GCMobileGlobalEventNtf : MsgBase
{
    public const UInt16 wCmd = 1765;
    public const bool isTCP = true;

    public int eventType;
    public UInt32 globalEventId;
    
    public MsgHead msgHead = new MsgHead();

    public GCMobileGlobalEventNtf()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // eventType (4) + globalEventId (4) = 8, plus 20 gives 28.
        return 28;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        // eventType comes before globalEventId on the wire, and the read order follows the same
        // sequence.
        msgHead.Write(eventType);
        msgHead.Write(globalEventId);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref eventType);
        msgHead.Read(inByteArray, inLen, ref globalEventId);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 领取一波奖励（全服）
/// </summary>
public class CGMobilePickGlobalRewardReq : MsgBase
{
    public const UInt16 wCmd = 1766;
    public const bool isTCP = true;
    
    /// <summary>
    /// The id is the entire 4-byte payload, giving 24.
    /// </summary>
    public UInt32 globalEventId;

    public MsgHead msgHead = new MsgHead();

    public CGMobilePickGlobalRewardReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // The size is 20 + 4 for globalEventId alone.
        return 24;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(globalEventId);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref globalEventId);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 领取一波奖励（全服）回复
/// </summary>
public class GCMobilePickGlobalRewardRst : MsgBase
{
    public const UInt16 wCmd = 1767;
    public const bool isTCP = true;
    
    /// <summary>
    /// rst is declared and serialized before globalEventId.
    /// </summary>
    public int rst;
    public UInt32 globalEventId;
    
    public MsgHead msgHead = new MsgHead();

    public GCMobilePickGlobalRewardRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // rst (4) + globalEventId (4) = 8, plus 20 gives 28.
        return 28;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(rst);
        msgHead.Write(globalEventId);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref rst);
        msgHead.Read(inByteArray, inLen, ref globalEventId);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 请求获取战力排行榜信息
/// </summary>
public class CGMobileFightingRankListReq : MsgBase
{
    public const UInt16 wCmd = 1768;
    public const bool isTCP = true;

    /// <summary>
    /// A one-byte page number, so only pages 0 to 255 can be requested.
    /// </summary>
    public byte pageIndex;

    public MsgHead msgHead = new MsgHead();

    public CGMobileFightingRankListReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // The single pageIndex byte gives 20 + 1 = 21.
        return 21;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(pageIndex);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref pageIndex);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 战力排行榜信息
/// </summary>
public class GCMobileFightingRankListRst : MsgBase
{
    public const UInt16 wCmd = 1769;
    public const bool isTCP = true;

    public byte pageIndex;
    public bool isEnd;

    public MsgHead msgHead = new MsgHead();
    
    /// <summary>
    /// Fixed at 5 entries, matching the 5 × item size term in GetMsgLen, so a page with fewer
    /// entries still sends five items.
    /// </summary>
    public FightingRankListItem[] items = new FightingRankListItem[5];

    public GCMobileFightingRankListRst()
    {
        // Creates every slot up front so that Write(items) never meets a null.
        for (int i = 0; i < 5; ++i)
        {
            items[i] = new FightingRankListItem();
        }
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // pageIndex (1) + 5 items + isEnd (1) + 20. For example, an item size of 30 gives 1 + 150
        // + 1 + 20 = 172.
        return (UInt16)(1 + (UInt16)(5 * FightingRankListItem.GetMsgLen()) + 1 + 20);
    }

	public override bool IsTcp()
	{
		return isTCP;
	}

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(pageIndex);
        // isEnd is written after items even though it is declared before them; FromByteArray also
        // reads it last, and both orders must move together.
        msgHead.Write(items);
        msgHead.Write(isEnd);
        
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref pageIndex);
        msgHead.Read(inByteArray, inLen, ref items);
        msgHead.Read(inByteArray, inLen, ref isEnd);
        
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 请求战力排行榜上自己所在排行值
/// </summary>
public class CGMobileFightingSelfRankReq : MsgBase
{
    public const UInt16 wCmd = 1770;
    public const bool isTCP = true;

    /// <summary>
    /// Carries no data that the shown code uses; its single byte is the whole payload.
    /// </summary>
    public byte unusedArg;

    public MsgHead msgHead = new MsgHead();

    public CGMobileFightingSelfRankReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // unusedArg's one byte gives 20 + 1 = 21.
        return 21;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(unusedArg);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref unusedArg);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 返回战力排行榜上自己所在排行值
/// </summary>
public class GCMobileFightingSelfRankRst : MsgBase
{
    public const UInt16 wCmd = 1771;
    public const bool isTCP = true;

    /// <summary>
    /// A signed 4-byte int, unlike the UInt32 rank fields elsewhere in this file, so the value can
    /// be negative.
    /// </summary>
    public int selfRank;

    public MsgHead msgHead = new MsgHead();

    public GCMobileFightingSelfRankRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // selfRank (4) + 20 = 24.
        return 24;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(selfRank);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref selfRank);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 请求战力排行榜上某排行榜者的基本信息
/// </summary>
public class CGMobileFightingTargetInfoReq : MsgBase
{
    public const UInt16 wCmd = 1772;
    public const bool isTCP = true;
    /// <summary>
    /// Selects the target by its UInt32 position on the list rather than by a role UID.
    /// </summary>
    public UInt32 roleRank;
    public MsgHead msgHead = new MsgHead();

    public CGMobileFightingTargetInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // The 4-byte roleRank plus 20 gives 24.
        return 24;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(roleRank);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref roleRank);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 战力排行榜上某排行榜者的基本信息
/// </summary>
public class GCMobileFightingTargetInfoRst : MsgBase
{
    public const UInt16 wCmd = 1773;
    public const bool isTCP = true;

    public UInt32 roleRank;

    public MsgHead msgHead = new MsgHead();

    public RemotePlayerInfo remoteInfo = new RemotePlayerInfo();
    public RemotePlayerArtifactSignetList signetList = new RemotePlayerArtifactSignetList();

    public GCMobileFightingTargetInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // This is the same nested pair as GCMobileQualifyingRankListRoleInfoRst, but only the
        // 4-byte roleRank comes before it, so the constant is 4 instead of 5.
        return (UInt16)(4 + RemotePlayerInfo.GetMsgLen() + RemotePlayerArtifactSignetList.GetMsgLen() + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        // roleRank must come first, because FromByteArray reads it before the two nested objects.
        msgHead.Write(roleRank);
        msgHead.Write(remoteInfo);
        msgHead.Write(signetList);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref roleRank);
        msgHead.Read(inByteArray, inLen, ref remoteInfo);
        msgHead.Read(inByteArray, inLen, ref signetList);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 请求服务器全服事件的信息
/// </summary>
public class CGMobileQueryGlobalEventReq : MsgBase
{
    public const UInt16 wCmd = 1774;
    public const bool isTCP = true;

    /// <summary>
    /// Carries no data that the shown code uses; it is the one-byte payload behind the size of 21.
    /// </summary>
    public byte nullArg;

    public MsgHead msgHead = new MsgHead();

    public CGMobileQueryGlobalEventReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // nullArg's single byte gives 20 + 1 = 21.
        return 21;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(nullArg);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref nullArg);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 领取进化奖励
/// </summary>
public class CGMobileEquipGatherPickRewardReq : MsgBase
{
    public const UInt16 wCmd = 1775;
    public const bool isTCP = true;
    
    // 套装格子索引
    public byte setIndex;

    // 领取等级奖励
    public byte level;

    public MsgHead msgHead = new MsgHead();

    public CGMobileEquipGatherPickRewardReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // Two one-byte fields, setIndex and level, give 20 + 2 = 22. Because level is a byte, the
        // highest level that can be requested is 255.
        return 22;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        // setIndex is written before level, and FromByteArray reads them in that same order.
        msgHead.Write(setIndex);
        msgHead.Write(level);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref setIndex);
        msgHead.Read(inByteArray, inLen, ref level);
        
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
