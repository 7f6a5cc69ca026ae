/*
 * Fixed-layout message classes for querying a role's data and for sending system mail. Each one
 * derives from MsgBase and owns a single MsgHead. GetBytes stamps that head with the total from
 * GetMsgLen and the class's wCmd, then writes the fields in a fixed order. FromByteArray reads the
 * head, then reads the same fields in the same order, so GetMsgLen, GetBytes and FromByteArray
 * must always be edited together. Strings travel at fixed widths: 60 for web_user, 26 for role
 * names, 25 for sn_code. Every length here also adds 20 bytes beyond the fields.
 */
using UnityEngine;
using System;

/// <summary>
/// Request naming a role by both targetRole and roleUid; unlike the result classes below, it has no
/// response_code.
/// </summary>
public class WA_QueryRoleInfoReq : MsgBase
{
    /// <summary>
    /// Passed to SetHead in GetBytes; it is distinct from every other wCmd in this file, and its
    /// neighbours 32799 to 32811 belong to the result types that follow.
    /// </summary>
    public const ushort wCmd = 32798;
    /// <summary>
    /// IsTcp returns this constant, and every class in this file sets it to true.
    /// </summary>
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public string targetRole;
    public UInt64 roleUid;
    public string sn_code;

    /// <summary>
    /// One head per instance, created with the object, so GetBytes and FromByteArray on the same
    /// object work through the same MsgHead.
    /// </summary>
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// IncKeyMsgSeq runs once per instance here, while resending the same object calls
    /// PrepareResendSeqID instead.
    /// </summary>
    public WA_QueryRoleInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 139 = 60 (web_user) + 26 (targetRole) + 8 (roleUid) + 25 (sn_code) + 20. The widths
        // summed here must equal the widths given to Write and Read below.
        return 139;	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        // SetHead runs before any field is written and takes GetMsgLen as the total, so changing a
        // field width without updating the constant leaves the head's length out of step with the
        // body.
        msgHead.SetHead(GetMsgLen(), wCmd);

        // Fixed-width string writes: each width must match the Read call for the same field and
        // the sum in GetMsgLen.
        msgHead.Write(60, web_user);
        msgHead.Write(26, targetRole);
        msgHead.Write(roleUid);
        msgHead.Write(25, sn_code);

        // Returns the buffer held by msgHead after the writes, not an array built in this method.
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        // arrOffset reaches only HeadFromByte; the field reads that follow take just the array and
        // inLen.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // Order and widths must mirror GetBytes exactly, because swapping two reads would shift
        // every later field.
        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, 26, ref targetRole);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);

        // Always returns true; this method checks no read result.
        return true;
    }

    public override void PrepareForResend()
    {
        // Only the head is touched, so every field value stays as it was for the resend.
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
///  玩家信息查询结果
/// </summary>
public class AW_QueryRoleInfoRst_Begin : MsgBase
{
    /// <summary>
    /// The only result here that carries accountName, roleName, isOnline and createRoleTime. Its
    /// response_code sits second rather than last, as it does in the section results.
    /// </summary>
    public const ushort wCmd = 32799;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public int response_code;
    public string accountName;
    public string roleName;
    public UInt64 roleUid;
    /// <summary>
    /// GetMsgLen counts this bool as one byte.
    /// </summary>
    public bool isOnline;//是否在线
    public int createRoleTime;
    public string sn_code;

    /// <summary>
    /// Built with the object so Write and Read always get an instance. The same block type travels
    /// again on its own in AW_QueryRoleInfoRst_Basic.
    /// </summary>
    public GMQryRoleInfoRst_BasicInfo basicInfo = new GMQryRoleInfoRst_BasicInfo();

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_Begin()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 188 = 60 + 4 + 60 + 26 + 8 + 1 + 4 + 25, which holds only if isOnline takes one byte.
        // The nested block's static size and the usual 20 are added on top.
        return (ushort)(188+GMQryRoleInfoRst_BasicInfo.GetMsgLen()+20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(response_code);
        msgHead.Write(60, accountName);
        msgHead.Write(26, roleName);
        msgHead.Write(roleUid);
        msgHead.Write(isOnline);
        msgHead.Write(createRoleTime);
        msgHead.Write(25, sn_code);
        // The block is written last here, after sn_code, whereas AW_QueryRoleInfoRst_Basic writes
        // it right after web_user.
        msgHead.Write(basicInfo);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref response_code);
        msgHead.Read( inByteArray, inLen, 60, ref accountName);
        msgHead.Read( inByteArray, inLen, 26, ref roleName);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref isOnline);
        msgHead.Read( inByteArray, inLen, ref createRoleTime);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref basicInfo);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 基本信息
/// </summary>
public class AW_QueryRoleInfoRst_Basic : MsgBase
{
    /// <summary>
    /// Unlike every other section result, this type has no roleUid field.
    /// </summary>
    public const ushort wCmd = 32800;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public GMQryRoleInfoRst_BasicInfo basicInfo = new GMQryRoleInfoRst_BasicInfo();
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_Basic()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // Leads with 60 rather than 68 because there is no 8-byte roleUid: 60 + block + 25
        // (sn_code) + 4 (response_code) + 20.
        return (ushort)(60 + GMQryRoleInfoRst_BasicInfo.GetMsgLen() + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        // The block comes directly after web_user, so the reader must take it before sn_code.
        msgHead.Write(basicInfo);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref basicInfo);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 星座系统
/// </summary> 
public class AW_QueryRoleInfoRst_AstrologySys : MsgBase
{
    public const ushort wCmd = 32801;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    /// <summary>
    /// Set at construction so a freshly built message always has a block to write.
    /// </summary>
    public PlayerAstrologySys astrologySys = new PlayerAstrologySys();
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_AstrologySys()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 68 = 60 for web_user plus 8 for roleUid. Section results that put nothing else before
        // their nested block all start from 68.
        return (ushort)(68 + PlayerAstrologySys.GetMsgLen() + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(astrologySys);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref astrologySys);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 宠物
/// </summary>
public class AW_QueryRoleInfoRst_PetInfo : MsgBase
{
    public const ushort wCmd = 32802;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    /// <summary>
    /// Same layout as the astrology result; only this nested type and wCmd differ between the two.
    /// </summary>
    public DBPetInfo petInfo = new DBPetInfo();
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_PetInfo()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // For example, with a 200-byte pet block this gives 68 + 200 + 25 + 4 + 20 = 317.
        return (ushort)(68 + DBPetInfo.GetMsgLen() + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(petInfo);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref petInfo);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 大天使系统
/// </summary>
public class AW_QueryRoleInfoRst_MayaSys : MsgBase
{
    public const ushort wCmd = 32803;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    /// <summary>
    /// A 4-byte value written between roleUid and limb, which is why this length starts at 72
    /// instead of 68.
    /// </summary>
    public Int32 posType;
    public LimbGroupInMayaSys limb = new LimbGroupInMayaSys();
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_MayaSys()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 72 = 60 + 8 (roleUid) + 4 (posType).
        return (ushort)(72 + LimbGroupInMayaSys.GetMsgLen() + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(posType);
        msgHead.Write(limb);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref posType);
        msgHead.Read( inByteArray, inLen, ref limb);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 关卡状态
/// </summary>
public class AW_QueryRoleInfoRst_LevelState : MsgBase
{
    public const ushort wCmd = 32804;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    public UInt32 pageCount;
    public UInt32 pageIndex;
    /// <summary>
    /// Fixed at 40 slots. The 40 in the constructor loop and the 40 in GetMsgLen must match this
    /// length, since Write and Read take the array whole.
    /// </summary>
    public PlayerLevelStruct[] arrayPlayerLevelState = new PlayerLevelStruct[40];
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_LevelState()
    {
        // Fills every slot so none is null when the array is written or read. GetMsgLen counts all
        // 40 slots however many hold data.
        for (int i = 0; i < 40; ++i)
        {
            arrayPlayerLevelState[i] = new PlayerLevelStruct();
        }
		
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 76 = 60 + 8 + 4 (pageCount) + 4 (pageIndex). The product and the total are each cast to
        // ushort, which under C#'s default unchecked arithmetic wraps silently past 65535; for
        // example, 40 * 1700 = 68000 becomes 2464.
        return (ushort)(76 + (ushort)(40 * PlayerLevelStruct.GetMsgLen()) + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        // Both UInt32 page fields go before the array, and FromByteArray reads them in the same
        // order.
        msgHead.Write(pageCount);
        msgHead.Write(pageIndex);
        msgHead.Write(arrayPlayerLevelState);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref pageCount);
        msgHead.Read( inByteArray, inLen, ref pageIndex);
        msgHead.Read( inByteArray, inLen, ref arrayPlayerLevelState);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 竞技信息
/// </summary>
public class AW_QueryRoleInfoRst_Qualifying : MsgBase
{
    public const ushort wCmd = 32805;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    public QualifyingData qualifyingData = new QualifyingData();
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_Qualifying()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return (ushort)(68 + QualifyingData.GetMsgLen() + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(qualifyingData);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref qualifyingData);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 背包
/// </summary>
public class AW_QueryRoleInfoRst_BagPage : MsgBase
{
    public const ushort wCmd = 32806;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    public UInt32 pageCount;
    public UInt32 pageIndex;
    /// <summary>
    /// Ten slots per message; the constructor and GetMsgLen both hard-code the same 10.
    /// </summary>
    public ItemInMsg_CSharp[] arrayItemInBag = new ItemInMsg_CSharp[10];
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_BagPage()
    {
        for (int i = 0; i < 10; ++i)
        {
            arrayItemInBag[i] = new ItemInMsg_CSharp();
        }
		
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // Same 76 leading bytes as the level result, then 10 items. For example, a 100-byte item
        // gives 76 + 1000 + 25 + 4 + 20 = 1125.
        return (ushort)(76 + (ushort)(10 * ItemInMsg_CSharp.GetMsgLen()) + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(pageCount);
        msgHead.Write(pageIndex);
        msgHead.Write(arrayItemInBag);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref pageCount);
        msgHead.Read( inByteArray, inLen, ref pageIndex);
        msgHead.Read( inByteArray, inLen, ref arrayItemInBag);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 装备栏
/// </summary>
public class AW_QueryRoleInfoRst_EquipList : MsgBase
{
    public const ushort wCmd = 32807;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    /// <summary>
    /// Eight slots with no page fields around them.
    /// </summary>
    public ItemInMsg_CSharp[] arrayItemInEquip = new ItemInMsg_CSharp[8];
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_EquipList()
    {
        for (int i = 0; i < 8; ++i)
        {
            arrayItemInEquip[i] = new ItemInMsg_CSharp();
        }
		
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 68 because nothing sits between roleUid and the 8 items, unlike the 76 of the bag
        // result.
        return (ushort)(68 + (ushort)(8 * ItemInMsg_CSharp.GetMsgLen()) + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(arrayItemInEquip);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref arrayItemInEquip);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 魔塔挑战
/// </summary>
public class AW_QueryRoleInfoRst_TowerInfo : MsgBase
{
    public const ushort wCmd = 32808;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    /// <summary>
    /// Written between roleUid and sn_code, and FromByteArray reads it from the same place.
    /// </summary>
    public PlayerTowerInfo towerInfo = new PlayerTowerInfo();
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_TowerInfo()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return (ushort)(68 + PlayerTowerInfo.GetMsgLen() + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(towerInfo);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref towerInfo);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 任务信息
/// </summary>
public class AW_QueryRoleInfoRst_TaskInfo : MsgBase
{
    public const ushort wCmd = 32809;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    public MobilePlayerTaskInfo taskInfo = new MobilePlayerTaskInfo();
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_TaskInfo()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // The block's size comes from a static GetMsgLen on the type, so every instance reports
        // the same length whatever its task data holds.
        return (ushort)(68 + MobilePlayerTaskInfo.GetMsgLen() + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(taskInfo);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref taskInfo);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 公会信息
/// </summary>
public class AW_QueryRoleInfoRst_UnionInfo : MsgBase
{
    public const ushort wCmd = 32810;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    /// <summary>
    /// Built at construction like the other nested blocks, so GetBytes on a new message writes a
    /// default block rather than nothing.
    /// </summary>
    public MobileUnionMemberDetailInfo unionInfo = new MobileUnionMemberDetailInfo();
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_UnionInfo()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // Same 68 + block + 25 + 4 + 20 shape as the tower and task results.
        return (ushort)(68 + MobileUnionMemberDetailInfo.GetMsgLen() + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(unionInfo);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref unionInfo);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 角色神器信息
/// </summary>
public class AW_QueryRoleInfoRst_ArtifactInfo : MsgBase
{
    /// <summary>
    /// 32875 lies outside the 32799 to 32811 run used by the earlier results.
    /// </summary>
    public const ushort wCmd = 32875;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    /// <summary>
    /// artifactID and artifactRank are two bytes each, adding 4 to the leading constant.
    /// </summary>
    public UInt16 artifactID;
    public UInt16 artifactRank;
    /// <summary>
    /// Fifteen signet slots, matched by the loop bound and the 15 in GetMsgLen.
    /// </summary>
    public ArtifactSignetStruct[] signetList = new ArtifactSignetStruct[15];
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_ArtifactInfo()
    {
        for (int i = 0; i < 15; ++i)
        {
            signetList[i] = new ArtifactSignetStruct();
        }
		
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 72 = 60 + 8 + 2 + 2, followed by 15 signets.
        return (ushort)(72 + (ushort)(15 * ArtifactSignetStruct.GetMsgLen()) + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(artifactID);
        msgHead.Write(artifactRank);
        msgHead.Write(signetList);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref artifactID);
        msgHead.Read( inByteArray, inLen, ref artifactRank);
        msgHead.Read( inByteArray, inLen, ref signetList);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 元素
/// </summary>
public class AW_QueryRoleInfoRst_ElementBag : MsgBase
{
    public const ushort wCmd = 32878;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    /// <summary>
    /// Sixty slots, the largest fixed array in this file.
    /// </summary>
    public ElementGridStruct[] elementList = new ElementGridStruct[60];
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_ElementBag()
    {
        for (int i = 0; i < 60; ++i)
        {
            elementList[i] = new ElementGridStruct();
        }
		
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // With 60 elements, any element size above 1092 pushes 60 * size past 65535 (1093 * 60 =
        // 65580), and the inner ushort cast then wraps.
        return (ushort)(68 + (ushort)(60 * ElementGridStruct.GetMsgLen()) + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(elementList);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref elementList);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// 充值
/// </summary>
public class AW_QueryRoleInfoRst_RechargePoint : MsgBase
{
    public const ushort wCmd = 32879;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    /// <summary>
    /// Its size again comes from a static GetMsgLen, so the message length does not depend on this
    /// object's contents.
    /// </summary>
    public RechargePointPlayerInfo rechargePointInfo = new RechargePointPlayerInfo();
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_RechargePoint()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // For example, with a 40-byte recharge block this gives 68 + 40 + 25 + 4 + 20 = 157.
        return (ushort)(68 + RechargePointPlayerInfo.GetMsgLen() + 25 + 4 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(rechargePointInfo);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, ref rechargePointInfo);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Has no data block, only web_user, roleUid, sn_code and response_code.
/// </summary>
public class AW_QueryRoleInfoRst_End : MsgBase
{
    public const ushort wCmd = 32811;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public UInt64 roleUid;
    public string sn_code;
    public int response_code;

    public MsgHead msgHead = new MsgHead();

    public AW_QueryRoleInfoRst_End()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 117 = 60 + 8 + 25 + 4 + 20. Because it is a literal, it must be recomputed by hand if a
        // field is added.
        return 117;	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(roleUid);
        msgHead.Write(25, sn_code);
        msgHead.Write(response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref roleUid);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);
        msgHead.Read( inByteArray, inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request carrying one mail block; like the query request, it has no response_code.
/// </summary>
public class WA_SendSysMailReq : MsgBase
{
    public const ushort wCmd = 32812;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    public string sn_code;

    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// Declared after msgHead, but declaration order plays no part; only the Write and Read order
    /// puts it between web_user and sn_code.
    /// </summary>
    public MuxMail_CSharp stMail = new MuxMail_CSharp();

    public WA_SendSysMailReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 60 + mail + 25 + 20, with no 4-byte response_code, unlike the results.
        return (ushort)(60 + MuxMail_CSharp.GetMsgLen() + 25 + 20);	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(stMail);
        msgHead.Write(25, sn_code);

        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref stMail);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class AW_SendSysMailRst : MsgBase
{
    public const ushort wCmd = 32813;
    public const bool isTCP = true;

    // 消息
    public string web_user;
    /// <summary>
    /// As in the Begin result, response_code is written second, between web_user and sn_code.
    /// </summary>
    public int response_code;
    public string sn_code;

    public MsgHead msgHead = new MsgHead();

    public AW_SendSysMailRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 109 = 60 (web_user) + 4 (response_code) + 25 (sn_code) + 20.
        return 109;	
    }
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(60, web_user);
        msgHead.Write(response_code);
        msgHead.Write(25, sn_code);

        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read( inByteArray, inLen, 60, ref web_user);
        msgHead.Read( inByteArray, inLen, ref response_code);
        msgHead.Read( inByteArray, inLen, 25, ref sn_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
