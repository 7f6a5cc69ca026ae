/*
 * Declares fixed-size TCP messages for union buffs and their records, a GM config version query,
 * bag item notices, store receipts, recharge-point exchange, account login and platform binding,
 * Trans operations and cross-battle notices. Every class follows one pattern. The constructor
 * steps a sequence in its own MsgHead. GetBytes calls SetHead with the fixed length and wCmd, then
 * writes each field. FromByteArray parses the header, then reads the same fields in the same
 * order. Each length is 20 header bytes plus the summed field widths, so field order, field types
 * and GetMsgLen must change together.
 */
using System;

/// <summary>
/// Response carrying unionContribution and result, two 4-byte values after the header.
/// </summary>
public class GCActivityBuffOfUnionRes : MsgBase
{
    /// <summary>
    /// Command code that GetBytes hands to SetHead next to the length. Every class in this file
    /// uses a different value, so this code is what tells messages with identical field layouts
    /// apart.
    /// </summary>
    public const UInt16 wCmd = 3074;
    /// <summary>
    /// Per-instance header object. It holds the sequence state stepped in the constructor and the
    /// innerBuf that GetBytes returns.
    /// </summary>
    public MsgHead msgHead = new MsgHead();
	public uint unionContribution; // 行会贡献值（军团技能点）
	public int result; // 当前invent到的result
	
    /// <summary>
    /// Every class here sets this to true, so IsTcp answers true for all of them.
    /// </summary>
    public const bool isTCP = true;
    /// <summary>
    /// The sequence step runs once per instance, at construction, before GetBytes or FromByteArray
    /// is called.
    /// </summary>
    public GCActivityBuffOfUnionRes()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 28 = 20 + 4 (uint unionContribution) + 4 (int result). Adding, removing or widening a
		// field means changing this number as well.
		return 28;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		// SetHead runs before any field write. The writes that follow must match FromByteArray's
		// read order exactly, or each later value would be taken from the wrong bytes.
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(unionContribution);
		msgHead.Write(result);
		// Returns the header's innerBuf field itself, not a copy made in this method.
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		// The header is parsed first. arrOffset is passed only to HeadFromByte; the field reads
		// receive just the array and inLen.
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref unionContribution);
		msgHead.Read(inByteArray, inLen, ref result);
		// Returns true on every path, whatever the reads met.
		return true;
	}

	public override void PrepareForResend()
	{
	    // Resend handling is delegated wholly to the header's sequence id; no payload field is
	    // touched.
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Request naming a union, a buff and a role.
/// </summary>
public class CGInventBuffOfUnionReq : MsgBase
{
    public const UInt16 wCmd = 3075;
    public MsgHead msgHead = new MsgHead();
	public uint unionID; // 行会ID
	public ushort buffID; // buffid
	public ulong roleUID; // 角色UID
	
    public const bool isTCP = true;
    public CGInventBuffOfUnionReq()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 34 = 20 + 4 (uint unionID) + 2 (ushort buffID) + 8 (ulong roleUID), with no padding
		// between fields.
		return 34;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(unionID);
		// buffID is written as a 2-byte ushort between the 4-byte and 8-byte fields, which is why
		// the total is 34 rather than a multiple of four.
		msgHead.Write(buffID);
		msgHead.Write(roleUID);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref unionID);
		msgHead.Read(inByteArray, inLen, ref buffID);
		msgHead.Read(inByteArray, inLen, ref roleUID);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Same byte layout as GCActivityBuffOfUnionRes, a uint then an int, but the uint here is
/// unionMoney.
/// </summary>
public class GCInventBuffOfUnionRes : MsgBase
{
    public const UInt16 wCmd = 3076;
    public MsgHead msgHead = new MsgHead();
	public uint unionMoney; // 行会资金
	public int result; // 一次invent的结果
	
    public const bool isTCP = true;
    public GCInventBuffOfUnionRes()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 28 = 20 + 4 (uint unionMoney) + 4 (int result).
		return 28;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(unionMoney);
		msgHead.Write(result);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref unionMoney);
		msgHead.Read(inByteArray, inLen, ref result);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Byte layout identical to CGInventBuffOfUnionReq. Only wCmd differs, so the header command alone
/// separates the two on the wire.
/// </summary>
public class CGLevelUpBuffOfUnionReq : MsgBase
{
    public const UInt16 wCmd = 3077;
    public MsgHead msgHead = new MsgHead();
	public uint unionID; // 行会ID
	public ushort buffID; // buffid
	public ulong roleUID; // 角色UID
	
    public const bool isTCP = true;
    public CGLevelUpBuffOfUnionReq()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 34 = 20 + 4 + 2 + 8, the same sum as the other request with this layout.
		return 34;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(unionID);
		msgHead.Write(buffID);
		msgHead.Write(roleUID);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref unionID);
		msgHead.Read(inByteArray, inLen, ref buffID);
		msgHead.Read(inByteArray, inLen, ref roleUID);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Byte layout identical to GCInventBuffOfUnionRes, including the field names. Only wCmd separates
/// them.
/// </summary>
public class GCLevelUpBuffOfUnionRes : MsgBase
{
    public const UInt16 wCmd = 3078;
    public MsgHead msgHead = new MsgHead();
	public uint unionMoney; // 行会资金
	public int result; // 一次invent的结果
	
    public const bool isTCP = true;
    public GCLevelUpBuffOfUnionRes()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 28 = 20 + 4 (uint unionMoney) + 4 (int result).
		return 28;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(unionMoney);
		msgHead.Write(result);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref unionMoney);
		msgHead.Read(inByteArray, inLen, ref result);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Request holding only unionID.
/// </summary>
public class CGBuffOfUnionActivityRecordReq : MsgBase
{
    public const UInt16 wCmd = 3080;
    public MsgHead msgHead = new MsgHead();
	public uint unionID;
	
    public const bool isTCP = true;
    public CGBuffOfUnionActivityRecordReq()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 24 = 20 + 4 for the single uint.
		return 24;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(unionID);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref unionID);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Response whose payload is a fixed list of record structs.
/// </summary>
public class GCBuffOfUnionActivityRecordRes : MsgBase
{
    public const UInt16 wCmd = 3081;
    public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Always exactly 10 slots, because the wire size is fixed. A list with fewer meaningful
	/// entries still fills all 10 slots on the wire.
	/// </summary>
	public BuffOfUnionActivityRecordStruct[] recordList = new BuffOfUnionActivityRecordStruct[10];
	
    public const bool isTCP = true;
    public GCBuffOfUnionActivityRecordRes()
    {
		// Fills every slot so that no element is null when Write or Read walks the array. The
		// count 10 must match the array size and the multiplier in GetMsgLen.
		for(int i=0;i<10;i++)
		{
			recordList[i] = new BuffOfUnionActivityRecordStruct();
		}
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// Scales with the element type's static GetMsgLen, so a change to
		// BuffOfUnionActivityRecordStruct changes this length without an edit here. The ushort
		// cast keeps only the low 16 bits if the product ever passed 65535.
		return (ushort)(10*BuffOfUnionActivityRecordStruct.GetMsgLen() + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		// The whole array goes out in one Write call, directly after the header.
		msgHead.Write(recordList);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		// Passed by ref, so this Read overload can assign a new array to recordList as well as
		// fill the existing elements.
		msgHead.Read(inByteArray, inLen, ref recordList);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Request with a single bool.
/// </summary>
public class CGGMConfigVersionReq : MsgBase
{
    public const UInt16 wCmd = 3082;
    public MsgHead msgHead = new MsgHead();
    public bool unable;
    public const bool isTCP = true;
    public CGGMConfigVersionReq()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 21 = 20 + 1, so the bool is counted as one byte on the wire.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(unable);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref unable);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Response carrying one uint, versions.
/// </summary>
public class GCGMConfigVersionRes : MsgBase
{
    public const UInt16 wCmd = 3083;
    public MsgHead msgHead = new MsgHead();
	public uint versions;
    public const bool isTCP = true;
    public GCGMConfigVersionRes()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 24 = 20 + 4 for versions.
		return 24;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(versions);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref versions);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Notice carrying a fixed list of gained item entries. Its command code, 609, sits far from the
/// other codes in this file.
/// </summary>
public class GCGainItemDispNotiInBag : MsgBase
{
    public const UInt16 wCmd = 609;
    public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Fixed at 80 entries. The constructor loop and GetMsgLen both use the same 80.
	/// </summary>
	public ItemNotiInfo[] gainedItems = new ItemNotiInfo[80];
	
    public const bool isTCP = true;
    public GCGainItemDispNotiInBag()
    {
		// Pre-creates all 80 entries so that the array Write and Read find no null slot.
		for(int i=0;i<80;i++)
		{
			gainedItems[i] = new ItemNotiInfo();
		}
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 80 times the per-item length plus 20 header bytes. As with the record list, the ushort
		// cast truncates anything above 65535.
		return (ushort)(80*ItemNotiInfo.GetMsgLen() + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(gainedItems);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref gainedItems);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Sends a receipt string in one fixed-width field.
/// </summary>
public class CGOneStorePayReceipt : MsgBase
{
    public const UInt16 wCmd = 1160;
    public MsgHead msgHead = new MsgHead();
	public string receipt;	// invoiceDataList
    public const bool isTCP = true;
    public CGOneStorePayReceipt()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 276 = 20 + 256, the width given to the receipt string in both GetBytes and
		// FromByteArray.
		return 276;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		// The width is the first argument to Write but the third to Read. Both calls and GetMsgLen
		// must agree on 256.
		msgHead.Write( 256 ,receipt);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, 256, ref receipt);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Same byte layout as CGOneStorePayReceipt. Only wCmd, 1161 against 1160, distinguishes them.
/// </summary>
public class CGAppStorePayReceipt : MsgBase
{
    public const UInt16 wCmd = 1161;
    public MsgHead msgHead = new MsgHead();
	public string receipt;	// invoiceDataList
    public const bool isTCP = true;
    public CGAppStorePayReceipt()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 276 = 20 + 256 for the fixed receipt field.
		return 276;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write( 256 ,receipt);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, 256, ref receipt);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Request whose only payload is one byte, nouse.
/// </summary>
public class CGGetRechargePointExchangeInfoReq : MsgBase
{
    public const UInt16 wCmd = 3104;
    public MsgHead msgHead = new MsgHead();
	public byte nouse;
	
    public const bool isTCP = true;
    public CGGetRechargePointExchangeInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 21 = 20 + 1 for the single byte.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(nouse);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref nouse);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Response built from two nested structs, written back to back.
/// </summary>
public class GCGetRechargePointExchangeInfoRst : MsgBase
{
    public const UInt16 wCmd = 3105;
    public MsgHead msgHead = new MsgHead();
	public RechargePointActivityInfo activityInfo = new RechargePointActivityInfo();	// 积分兑换活动信息
	public RechargePointPlayerInfo playerInfo = new RechargePointPlayerInfo();	// 角色积分信息
	
    public const bool isTCP = true;
    public GCGetRechargePointExchangeInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// Computed from the static GetMsgLen of both nested types, so it tracks their sizes. On
		// the wire activityInfo comes first, then playerInfo.
		return (ushort)(RechargePointActivityInfo.GetMsgLen()+RechargePointPlayerInfo.GetMsgLen() + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(activityInfo);
		msgHead.Write(playerInfo);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		// The read order mirrors GetBytes: activityInfo, then playerInfo.
		msgHead.Read(inByteArray, inLen, ref activityInfo);
		msgHead.Read(inByteArray, inLen, ref playerInfo);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Request naming a list index, a point cost and an item ID.
/// </summary>
public class CGRechargePointExchangeItemReq : MsgBase
{
    public const UInt16 wCmd = 3106;
    public MsgHead msgHead = new MsgHead();
	public byte index;	// 兑换列表下标
	public uint usePoint;	// 兑换消耗积分
	public uint itemID;		// 兑换的道具ID
	
    public const bool isTCP = true;
    public CGRechargePointExchangeItemReq()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 29 = 20 + 1 (byte index) + 4 (uint usePoint) + 4 (uint itemID). The odd total shows that
		// no alignment padding follows the byte.
		return 29;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(index);
		msgHead.Write(usePoint);
		msgHead.Write(itemID);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref index);
		msgHead.Read(inByteArray, inLen, ref usePoint);
		msgHead.Read(inByteArray, inLen, ref itemID);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Response with an error code followed by the player's point info.
/// </summary>
public class GCRechargePointExchangeItemRst : MsgBase
{
    public const UInt16 wCmd = 3107;
    public MsgHead msgHead = new MsgHead();
	public int errorCode;	// 错误码
	public RechargePointPlayerInfo playerInfo = new RechargePointPlayerInfo();	// 角色积分信息
	
    public const bool isTCP = true;
    public GCRechargePointExchangeItemRst()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// The 4 is the int errorCode, written before the nested playerInfo.
		return (ushort)(4+RechargePointPlayerInfo.GetMsgLen() + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(errorCode);
		msgHead.Write(playerInfo);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref errorCode);
		msgHead.Read(inByteArray, inLen, ref playerInfo);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Request with a single bool, unused.
/// </summary>
public class CGEnterAbyssFirstReq : MsgBase
{
    public const UInt16 wCmd = 3108;
    public MsgHead msgHead = new MsgHead();
	public bool unused;
	
    public const bool isTCP = true;
    public CGEnterAbyssFirstReq()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 21 = 20 + 1 for the bool.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(unused);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref unused);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Sends five strings, each in its own fixed-width slot.
/// </summary>
public class CGAccountNamePassword : MsgBase
{
    public const UInt16 wCmd = 3110;
    public MsgHead msgHead = new MsgHead();
	public string name;
	public string password;
	public string model;
	public string diveceID;
	public string clientVersion;
    public const bool isTCP = true;
    public CGAccountNamePassword()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 60 (name) + 20 (password) + 32 (model) + 32 (diveceID) + 20 (clientVersion) = 164, plus
		// 20 header bytes = 184.
		return 184;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		// Each string takes its stated width whatever its actual length, which keeps the total at
		// 184. FromByteArray repeats the same widths in the same order.
		msgHead.Write( 60 ,name);
		msgHead.Write( 20 ,password);
		msgHead.Write( 32 ,model);
		msgHead.Write( 32 ,diveceID);
		msgHead.Write( 20 ,clientVersion);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		// The widths here must mirror GetBytes one for one. A mismatch in any width shifts every
		// later string.
		msgHead.Read( inByteArray, inLen, 60, ref name);
		msgHead.Read( inByteArray, inLen, 20, ref password);
		msgHead.Read( inByteArray, inLen, 32, ref model);
		msgHead.Read( inByteArray, inLen, 32, ref diveceID);
		msgHead.Read( inByteArray, inLen, 20, ref clientVersion);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Request binding a platform type and a platform ID string.
/// </summary>
public class CGAccountBindPlatformIDReq : MsgBase
{
    public const UInt16 wCmd = 3111;
    public MsgHead msgHead = new MsgHead();
	public int platformType;
	public string platformID;
	
    public const bool isTCP = true;
    public CGAccountBindPlatformIDReq()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 69 = 20 + 4 (int platformType) + 45 (fixed-width platformID).
		return 69;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(platformType);
		// The platformID string is given 45 bytes on the wire.
		msgHead.Write( 45 ,platformID);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref platformType);
		msgHead.Read( inByteArray, inLen, 45, ref platformID);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Response carrying one int errorCode.
/// </summary>
public class GCAccountBindPlatformIDRst : MsgBase
{
    public const UInt16 wCmd = 3112;
    public MsgHead msgHead = new MsgHead();
	public int errorCode;
    public const bool isTCP = true;
    public GCAccountBindPlatformIDRst()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 24 = 20 + 4 for errorCode.
		return 24;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(errorCode);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref errorCode);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Request carrying one uint, reqTime.
/// </summary>
public class CGTransToIllusion : MsgBase
{
    public const UInt16 wCmd = 1171;
    public MsgHead msgHead = new MsgHead();
	public uint reqTime;
	
    public const bool isTCP = true;
    public CGTransToIllusion()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 24 = 20 + 4 for reqTime.
		return 24;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(reqTime);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref reqTime);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Response with three 4-byte values followed by a nested TransTgtInfo.
/// </summary>
public class GCTransToIllusion : MsgBase
{
    public const UInt16 wCmd = 1172;
    public MsgHead msgHead = new MsgHead();
	public int opRst;
	public uint playerInsID;
	public uint transLastTime;
	public TransTgtInfo tgtMonsterInfo = new TransTgtInfo();
	
    public const bool isTCP = true;
    public GCTransToIllusion()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 12 covers opRst, playerInsID and transLastTime at 4 bytes each. The nested struct's own
		// length is added, then the 20 header bytes.
		return (ushort)(12 + TransTgtInfo.GetMsgLen() + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(opRst);
		msgHead.Write(playerInsID);
		msgHead.Write(transLastTime);
		// The nested struct is written last, after the three scalars, and FromByteArray reads it
		// last too.
		msgHead.Write(tgtMonsterInfo);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref opRst);
		msgHead.Read(inByteArray, inLen, ref playerInsID);
		msgHead.Read(inByteArray, inLen, ref transLastTime);
		msgHead.Read(inByteArray, inLen, ref tgtMonsterInfo);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Request carrying one uint, reservedInt.
/// </summary>
public class CGTransInfoReq : MsgBase
{
    public const UInt16 wCmd = 1173;
    public MsgHead msgHead = new MsgHead();
	public uint reservedInt;
	
    public const bool isTCP = true;
    public CGTransInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 24 = 20 + 4 for reservedInt.
		return 24;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(reservedInt);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref reservedInt);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Response with an int result followed by a nested PlayerTransInfo.
/// </summary>
public class GCTransInfoRst : MsgBase
{
    public const UInt16 wCmd = 1174;
    public MsgHead msgHead = new MsgHead();
	public int opRst;
	public PlayerTransInfo playerTransInfo = new PlayerTransInfo();
	
    public const bool isTCP = true;
    public GCTransInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 4 for opRst plus the nested type's static length plus 20 header bytes.
		return (ushort)(4 + PlayerTransInfo.GetMsgLen() + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(opRst);
		msgHead.Write(playerTransInfo);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref opRst);
		msgHead.Read(inByteArray, inLen, ref playerTransInfo);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Request with nine scalar fields mixing int, byte and uint widths.
/// </summary>
public class CGTransOpReq : MsgBase
{
    public const UInt16 wCmd = 1175;
    public MsgHead msgHead = new MsgHead();
	public int opType;
	public byte illustionIndex;
	public uint illustionTypeID;
	public byte illustionSkillIndex;
	public uint illustionSkillTypeID;
	public byte preOpValue;
	public byte postOpValue;
	public uint resTypeID;
	public uint resTypeNum;
	
    public const bool isTCP = true;
    public CGTransOpReq()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 44 = 20 + 4 (opType) + 1 + 4 (index, typeID) + 1 + 4 (skill index, skill typeID) + 1 + 1
		// (pre/post values) + 4 + 4 (resTypeID, resTypeNum) = 20 + 24.
		return 44;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		// Fields go out in declaration order with their declared widths. A type change on any
		// field must be matched in GetMsgLen and in FromByteArray.
		msgHead.Write(opType);
		msgHead.Write(illustionIndex);
		msgHead.Write(illustionTypeID);
		msgHead.Write(illustionSkillIndex);
		msgHead.Write(illustionSkillTypeID);
		msgHead.Write(preOpValue);
		msgHead.Write(postOpValue);
		msgHead.Write(resTypeID);
		msgHead.Write(resTypeNum);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref opType);
		msgHead.Read(inByteArray, inLen, ref illustionIndex);
		msgHead.Read(inByteArray, inLen, ref illustionTypeID);
		msgHead.Read(inByteArray, inLen, ref illustionSkillIndex);
		msgHead.Read(inByteArray, inLen, ref illustionSkillTypeID);
		msgHead.Read(inByteArray, inLen, ref preOpValue);
		msgHead.Read(inByteArray, inLen, ref postOpValue);
		msgHead.Read(inByteArray, inLen, ref resTypeID);
		msgHead.Read(inByteArray, inLen, ref resTypeNum);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Response with two ints followed by eight single-byte fields.
/// </summary>
public class GCTransOpRst : MsgBase
{
    public const UInt16 wCmd = 1176;
    public MsgHead msgHead = new MsgHead();
	public int opType;
	public int opRst;
	public byte illustionIndex;
	public byte illustionTypeID;
	public byte illustionSkillIndex;
	public byte illustionSkillTypeID;
	public byte preOpValue;
	public byte postOpValue;
	public byte resTypeID;
	public byte resTypeNum;
	
    public const bool isTCP = true;
    public GCTransOpRst()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// 36 = 20 + 4 (opType) + 4 (opRst) + 8 one-byte fields.
		return 36;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(opType);
		msgHead.Write(opRst);
		msgHead.Write(illustionIndex);
		msgHead.Write(illustionTypeID);
		msgHead.Write(illustionSkillIndex);
		msgHead.Write(illustionSkillTypeID);
		msgHead.Write(preOpValue);
		msgHead.Write(postOpValue);
		msgHead.Write(resTypeID);
		msgHead.Write(resTypeNum);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		// The reads follow the same order as GetBytes: the two ints first, then the eight bytes.
		msgHead.Read(inByteArray, inLen, ref opType);
		msgHead.Read(inByteArray, inLen, ref opRst);
		msgHead.Read(inByteArray, inLen, ref illustionIndex);
		msgHead.Read(inByteArray, inLen, ref illustionTypeID);
		msgHead.Read(inByteArray, inLen, ref illustionSkillIndex);
		msgHead.Read(inByteArray, inLen, ref illustionSkillTypeID);
		msgHead.Read(inByteArray, inLen, ref preOpValue);
		msgHead.Read(inByteArray, inLen, ref postOpValue);
		msgHead.Read(inByteArray, inLen, ref resTypeID);
		msgHead.Read(inByteArray, inLen, ref resTypeNum);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Notice wrapping a single CrossBattleHalidomInfo struct.
/// </summary>
public class GCCrossBattleHalidomNoti : MsgBase
{
    public const UInt16 wCmd = 3113;
    public MsgHead msgHead = new MsgHead();
	public CrossBattleHalidomInfo halidomInfo = new CrossBattleHalidomInfo();
	
    public const bool isTCP = true;
    public GCCrossBattleHalidomNoti()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// The length follows the nested type's static GetMsgLen plus 20.
		return (ushort)(CrossBattleHalidomInfo.GetMsgLen() + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(halidomInfo);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		msgHead.Read(inByteArray, inLen, ref halidomInfo);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Notice wrapping a single CrossBattlePlayerInfo struct.
/// </summary>
public class GCCrossBattlePlayerInfoNoti : MsgBase
{
    public const UInt16 wCmd = 3114;
    public MsgHead msgHead = new MsgHead();
	public CrossBattlePlayerInfo playerInfo = new CrossBattlePlayerInfo();
	
    public const bool isTCP = true;
    public GCCrossBattlePlayerInfoNoti()
    {
        msgHead.IncKeyMsgSeq();
    }
	
	public override UInt16 GetMsgLen()
	{
		// The length follows the nested type's static GetMsgLen plus 20.
		return (ushort)(CrossBattlePlayerInfo.GetMsgLen() + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(this.GetMsgLen() , wCmd );
		msgHead.Write(playerInfo);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray( byte[] inByteArray ,int arrOffset,  int inLen )
	{
		msgHead.HeadFromByte( inByteArray ,arrOffset, inLen );
		// Passed by ref, so this Read overload can replace playerInfo as well as fill it.
		msgHead.Read(inByteArray, inLen, ref playerInfo);
		return true;
	}

	public override void PrepareForResend()
	{
	    msgHead.PrepareResendSeqID();
	}
}
