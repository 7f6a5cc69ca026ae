/*
 * Defines fixed-layout binary messages, each a MsgBase subclass with its own command number and a
 * flat set of counters, slot indexes, fixed-size arrays and result values. Sending goes through
 * GetBytes: SetHead stamps the length from GetMsgLen and the command number, then each field is
 * written through msgHead in declaration order and innerBuf is returned. Receiving goes through
 * FromByteArray: HeadFromByte parses the header, then Read fills the same fields in the same
 * order. Every constructor advances the key sequence once, and PrepareForResend resets the
 * sequence ID on an existing object. Each GetMsgLen value equals 20 plus the field bytes, counting
 * 4 per UInt32 or Int32 and 1 per Boolean.
 */
using System;
/// <summary>
/// The largest fixed message in the file: three counters, two fixed-size arrays, a flag and a
/// signed result, written by GetBytes and read back by FromByteArray in exactly this field order.
/// </summary>
public class GCEnterAstrologySys : MsgBase
{
	/// <summary>
	/// GetBytes passes the literal 655 to SetHead rather than this constant, so changing the
	/// command number means editing both places; the same holds in every type below.
	/// </summary>
	public const UInt16 wCmd = 655;
	public const bool isTCP = true;
	/// <summary>
	/// Each instance owns its own MsgHead, which both GetBytes and FromByteArray go through, so one
	/// object can be built for sending or filled from received bytes.
	/// </summary>
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 curFloor;
	public UInt32 curGetAstrology;
	public UInt32 decNum;
	/// <summary>
	/// Sixteen entries, 64 bytes on the wire; the 221 returned by GetMsgLen depends on this length
	/// staying 16.
	/// </summary>
	public UInt32[] cacheAstrologyList = new UInt32[16];
	/// <summary>
	/// Thirty entries, 120 bytes. With 12 bytes of counters, 64 from cacheAstrologyList, 1 for the
	/// flag and 4 for result, the fields total 201 bytes, and adding 20 gives the 221 in GetMsgLen.
	/// </summary>
	public UInt32[] getAstrologyList = new UInt32[30];
	/// <summary>
	/// A Boolean takes one byte, which is why this message's length is odd.
	/// </summary>
	public Boolean toSixFloorFirst;
	public Int32 result;
	//~成员协议块

	public GCEnterAstrologySys()
	{
		// Runs once per new object, so every message built advances the key sequence; resending an
		// existing object goes through PrepareForResend instead.
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Fixed total handed to SetHead; it has to be updated by hand whenever a field is added,
		// removed or resized, or the header length and the bytes written will no longer agree.
		return 221;
	}
	/// <summary>
	/// Must agree with the isTCP constant above; both are true in every type in this file.
	/// </summary>
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		// The header is stamped first, with the length from GetMsgLen and the command number,
		// before any field is written.
		this.msgHead.SetHead(GetMsgLen(), 655);
		//成员协议块
		msgHead.Write(curFloor);
		msgHead.Write(curGetAstrology);
		msgHead.Write(decNum);
		msgHead.Write(cacheAstrologyList);
		msgHead.Write(getAstrologyList);
		msgHead.Write(toSixFloorFirst);
		msgHead.Write(result);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		// Parses the header at arrOffset; the Read calls that follow pass no position, so they
		// rely on state msgHead keeps from this call onward, and they must run in the same order
		// GetBytes writes.
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref curFloor);
		msgHead.Read(inByteArray, inLen, ref curGetAstrology);
		msgHead.Read(inByteArray, inLen, ref decNum);
		msgHead.Read(inByteArray, inLen, ref cacheAstrologyList);
		msgHead.Read(inByteArray, inLen, ref getAstrologyList);
		msgHead.Read(inByteArray, inLen, ref toSixFloorFirst);
		// Returns true on every path, whatever inLen holds; this method does not compare inLen
		// against GetMsgLen.
		msgHead.Read(inByteArray, inLen, ref result);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		// Touches only the sequence ID; the field values stay as they are, so a later GetBytes on
		// this object serializes the same payload.
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Carries a single Boolean and nothing else, so the message amounts to its command number plus one
/// byte.
/// </summary>
public class CGEnterMyGuardAstrology : MsgBase
{
	public const UInt16 wCmd = 656;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public Boolean other;
	//~成员协议块

	public CGEnterMyGuardAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// One Boolean: 20 + 1 = 21.
		return 21;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 656);
		//成员协议块
		msgHead.Write(other);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref other);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Four 4-byte fields, three unsigned counters and a signed result.
/// </summary>
public class GCEnterMyGuardAstrology : MsgBase
{
	public const UInt16 wCmd = 657;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 decNum;
	public UInt32 equipAstrologyLimitGridNum;
	public UInt32 alreadyEquipAstrologyGridNum;
	/// <summary>
	/// Signed, unlike the counters above it, and written last.
	/// </summary>
	public Int32 result;
	//~成员协议块

	public GCEnterMyGuardAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Four 4-byte fields: 20 + 16 = 36.
		return 36;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 657);
		//成员协议块
		msgHead.Write(decNum);
		msgHead.Write(equipAstrologyLimitGridNum);
		msgHead.Write(alreadyEquipAstrologyGridNum);
		msgHead.Write(result);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref decNum);
		msgHead.Read(inByteArray, inLen, ref equipAstrologyLimitGridNum);
		msgHead.Read(inByteArray, inLen, ref alreadyEquipAstrologyGridNum);
		msgHead.Read(inByteArray, inLen, ref result);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// A single unsigned floor value.
/// </summary>
public class CGAddAstrologyFloor : MsgBase
{
	public const UInt16 wCmd = 658;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 curFloor;
	//~成员协议块

	public CGAddAstrologyFloor()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// One UInt32: 20 + 4 = 24.
		return 24;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 658);
		//成员协议块
		msgHead.Write(curFloor);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref curFloor);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Five 4-byte fields; fromFloor and toFloor come first, so reading them swapped or out of order
/// shifts every later field.
/// </summary>
public class GCAddAstrologyFloor : MsgBase
{
	public const UInt16 wCmd = 659;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 fromFloor;
	public UInt32 toFloor;
	public UInt32 curGetAstrology;
	public UInt32 curDecNum;
	public Int32 result;
	//~成员协议块

	public GCAddAstrologyFloor()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// fromFloor through result, five fields of 4 bytes: 20 + 20 = 40.
		return 40;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 659);
		//成员协议块
		msgHead.Write(fromFloor);
		msgHead.Write(toFloor);
		msgHead.Write(curGetAstrology);
		msgHead.Write(curDecNum);
		msgHead.Write(result);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref fromFloor);
		msgHead.Read(inByteArray, inLen, ref toFloor);
		msgHead.Read(inByteArray, inLen, ref curGetAstrology);
		msgHead.Read(inByteArray, inLen, ref curDecNum);
		msgHead.Read(inByteArray, inLen, ref result);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Same 24-byte layout as CGAddAstrologyFloor, a lone curFloor; only the command number 660 tells
/// the two apart on the wire.
/// </summary>
public class CGGetAstrologyCurFloor : MsgBase
{
	public const UInt16 wCmd = 660;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 curFloor;
	//~成员协议块

	public CGGetAstrologyCurFloor()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// One UInt32: 20 + 4 = 24.
		return 24;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 660);
		//成员协议块
		msgHead.Write(curFloor);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref curFloor);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Two unsigned values followed by two signed ones, all 4 bytes wide.
/// </summary>
public class GCGetAstrologyCurFloor : MsgBase
{
	public const UInt16 wCmd = 661;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 curFloor;
	public UInt32 astrologyID;
	/// <summary>
	/// Signed, so it can hold a negative count, yet still occupies 4 bytes like the UInt32 fields.
	/// </summary>
	public Int32 gridNumInCache;
	public Int32 result;
	//~成员协议块

	public GCGetAstrologyCurFloor()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Four 4-byte fields: 20 + 16 = 36.
		return 36;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 661);
		//成员协议块
		msgHead.Write(curFloor);
		msgHead.Write(astrologyID);
		msgHead.Write(gridNumInCache);
		msgHead.Write(result);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref curFloor);
		msgHead.Read(inByteArray, inLen, ref astrologyID);
		msgHead.Read(inByteArray, inLen, ref gridNumInCache);
		msgHead.Read(inByteArray, inLen, ref result);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Four unsigned slot values: a source grid and id, then a target grid and id.
/// </summary>
public class CGEquipMyAstrology : MsgBase
{
	public const UInt16 wCmd = 662;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 from_Grid_Bag;
	public UInt32 from_Astrology_Bag;
	public UInt32 to_Grid_EuqipList;
	public UInt32 to_Astrology_EquipList;
	//~成员协议块

	public CGEquipMyAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Four 4-byte fields: 20 + 16 = 36.
		return 36;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 662);
		//成员协议块
		msgHead.Write(from_Grid_Bag);
		msgHead.Write(from_Astrology_Bag);
		msgHead.Write(to_Grid_EuqipList);
		msgHead.Write(to_Astrology_EquipList);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref from_Grid_Bag);
		msgHead.Read(inByteArray, inLen, ref from_Astrology_Bag);
		msgHead.Read(inByteArray, inLen, ref to_Grid_EuqipList);
		msgHead.Read(inByteArray, inLen, ref to_Astrology_EquipList);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Repeats the four slot fields of CGEquipMyAstrology in the same order and appends result, which
/// moves the length from 36 to 40.
/// </summary>
public class GCEquipMyAstrology : MsgBase
{
	public const UInt16 wCmd = 663;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 from_Grid_Bag;
	public UInt32 from_Astrology_Bag;
	public UInt32 to_Grid_EuqipList;
	public UInt32 to_Astrology_EquipList;
	public Int32 result;
	//~成员协议块

	public GCEquipMyAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Five 4-byte fields: 20 + 20 = 40.
		return 40;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 663);
		//成员协议块
		msgHead.Write(from_Grid_Bag);
		msgHead.Write(from_Astrology_Bag);
		msgHead.Write(to_Grid_EuqipList);
		msgHead.Write(to_Astrology_EquipList);
		msgHead.Write(result);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref from_Grid_Bag);
		msgHead.Read(inByteArray, inLen, ref from_Astrology_Bag);
		msgHead.Read(inByteArray, inLen, ref to_Grid_EuqipList);
		msgHead.Read(inByteArray, inLen, ref to_Astrology_EquipList);
		msgHead.Read(inByteArray, inLen, ref result);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Two fixed 30-entry arrays followed by a count and a signed area value.
/// </summary>
public class CGDecMyAstrology : MsgBase
{
	public const UInt16 wCmd = 664;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32[] Dec_Grid = new UInt32[30];
	public UInt32[] Dec_AstrologyID = new UInt32[30];
	public UInt32 decNum;
	public Int32 decArea;
	//~成员协议块

	public CGDecMyAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// 30*4 + 30*4 + 4 + 4 = 248 field bytes, plus 20 = 268.
		return 268;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 664);
		//成员协议块
		msgHead.Write(Dec_Grid);
		msgHead.Write(Dec_AstrologyID);
		msgHead.Write(decNum);
		msgHead.Write(decArea);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref Dec_Grid);
		msgHead.Read(inByteArray, inLen, ref Dec_AstrologyID);
		msgHead.Read(inByteArray, inLen, ref decNum);
		msgHead.Read(inByteArray, inLen, ref decArea);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// A count and a signed result.
/// </summary>
public class GCDecMyAstrology : MsgBase
{
	public const UInt16 wCmd = 665;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 decNum;
	public Int32 result;
	//~成员协议块

	public GCDecMyAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Two 4-byte fields: 20 + 8 = 28.
		return 28;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 665);
		//成员协议块
		msgHead.Write(decNum);
		msgHead.Write(result);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref decNum);
		msgHead.Read(inByteArray, inLen, ref result);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Two unsigned values and a signed decArea, the same field name and type as in CGDecMyAstrology.
/// </summary>
public class CGUpgradeMyAstrology : MsgBase
{
	public const UInt16 wCmd = 666;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 Upgrade_Grid;
	public UInt32 Upgrade_AstrologyID;
	public Int32 decArea;
	//~成员协议块

	public CGUpgradeMyAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Three 4-byte fields: 20 + 12 = 32.
		return 32;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 666);
		//成员协议块
		msgHead.Write(Upgrade_Grid);
		msgHead.Write(Upgrade_AstrologyID);
		msgHead.Write(decArea);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref Upgrade_Grid);
		msgHead.Read(inByteArray, inLen, ref Upgrade_AstrologyID);
		msgHead.Read(inByteArray, inLen, ref decArea);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Same 28-byte shape as GCDecMyAstrology, a count then result, under command 667.
/// </summary>
public class GCUpgradeMyAstrology : MsgBase
{
	public const UInt16 wCmd = 667;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 curDecNum;
	public Int32 result;
	//~成员协议块

	public GCUpgradeMyAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Two 4-byte fields: 20 + 8 = 28.
		return 28;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 667);
		//成员协议块
		msgHead.Write(curDecNum);
		msgHead.Write(result);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref curDecNum);
		msgHead.Read(inByteArray, inLen, ref result);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Same 21-byte single-Boolean layout as CGEnterMyGuardAstrology; the command number 668 alone
/// distinguishes them.
/// </summary>
public class CGAddEquipGridNumInAstrology : MsgBase
{
	public const UInt16 wCmd = 668;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public Boolean other;
	//~成员协议块

	public CGAddEquipGridNumInAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// One Boolean: 20 + 1 = 21.
		return 21;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 668);
		//成员协议块
		msgHead.Write(other);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref other);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// An unsigned limit followed by a signed result.
/// </summary>
public class GCAddEquipGridNumInAstrology : MsgBase
{
	public const UInt16 wCmd = 669;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 newLimit;
	public Int32 result;
	//~成员协议块

	public GCAddEquipGridNumInAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Two 4-byte fields: 20 + 8 = 28.
		return 28;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 669);
		//成员协议块
		msgHead.Write(newLimit);
		msgHead.Write(result);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref newLimit);
		msgHead.Read(inByteArray, inLen, ref result);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Three parallel-sized 12-entry arrays and a count, sent as one block.
/// </summary>
public class CGFromCacheToBagInAstrology : MsgBase
{
	public const UInt16 wCmd = 670;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32[] cacheGridNum = new UInt32[12];
	public UInt32[] cacheAstrologyId = new UInt32[12];
	public UInt32[] bagGridNum = new UInt32[12];
	/// <summary>
	/// Written after all three arrays, so every array entry is sent whatever value this count
	/// holds.
	/// </summary>
	public UInt32 storeNum;
	//~成员协议块

	public CGFromCacheToBagInAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		return 168;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 670);
		//成员协议块
		msgHead.Write(cacheGridNum);
		msgHead.Write(cacheAstrologyId);
		msgHead.Write(bagGridNum);
		msgHead.Write(storeNum);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref cacheGridNum);
		msgHead.Read(inByteArray, inLen, ref cacheAstrologyId);
		msgHead.Read(inByteArray, inLen, ref bagGridNum);
		msgHead.Read(inByteArray, inLen, ref storeNum);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Carries only a signed result.
/// </summary>
public class GCFromCacheToBagInAstrology : MsgBase
{
	public const UInt16 wCmd = 671;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public Int32 result;
	//~成员协议块

	public GCFromCacheToBagInAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// One Int32: 20 + 4 = 24.
		return 24;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 671);
		//成员协议块
		msgHead.Write(result);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref result);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Another single-Boolean message, distinguished only by command 672.
/// </summary>
public class CGGetEquipAstrology : MsgBase
{
	public const UInt16 wCmd = 672;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public Boolean other;
	//~成员协议块

	public CGGetEquipAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// One Boolean: 20 + 1 = 21.
		return 21;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 672);
		//成员协议块
		msgHead.Write(other);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref other);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// A 12-entry list followed by a signed result.
/// </summary>
public class GCGetEquipAstrology : MsgBase
{
	public const UInt16 wCmd = 673;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32[] equipAstrologyList = new UInt32[12];
	public Int32 result;
	//~成员协议块

	public GCGetEquipAstrology()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		return 72;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 673);
		//成员协议块
		msgHead.Write(equipAstrologyList);
		msgHead.Write(result);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref equipAstrologyList);
		msgHead.Read(inByteArray, inLen, ref result);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Command numbers do not follow file order: 679 and 680 appear here, before the types numbered 674
/// to 678.
/// </summary>
public class CGAddAstrologyFloorVIPReq : MsgBase
{
	public const UInt16 wCmd = 679;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public Boolean other;
	//~成员协议块

	public CGAddAstrologyFloorVIPReq()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// One Boolean: 20 + 1 = 21.
		return 21;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 679);
		//成员协议块
		msgHead.Write(other);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref other);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Holds the same three counters seen elsewhere, but curFloor comes third, after curDecNum, so its
/// reads must follow this order rather than that of GCAddAstrologyFloor.
/// </summary>
public class GCAddAstrologyFloorVIPRes : MsgBase
{
	public const UInt16 wCmd = 680;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 curGetAstrology;
	public UInt32 curDecNum;
	public UInt32 curFloor;
	public Int32 result;
	//~成员协议块

	public GCAddAstrologyFloorVIPRes()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Four 4-byte fields: 20 + 16 = 36.
		return 36;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 680);
		//成员协议块
		msgHead.Write(curGetAstrology);
		msgHead.Write(curDecNum);
		msgHead.Write(curFloor);
		msgHead.Write(result);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref curGetAstrology);
		msgHead.Read(inByteArray, inLen, ref curDecNum);
		msgHead.Read(inByteArray, inLen, ref curFloor);
		msgHead.Read(inByteArray, inLen, ref result);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// A single unsigned level value.
/// </summary>
public class CGGetOtherPlayerInfoInMC : MsgBase
{
	public const UInt16 wCmd = 674;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 playerLevel;
	//~成员协议块

	public CGGetOtherPlayerInfoInMC()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// One UInt32: 20 + 4 = 24.
		return 24;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 674);
		//成员协议块
		msgHead.Write(playerLevel);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref playerLevel);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// The only type here whose fields include objects of another message type and whose length is
/// computed rather than fixed.
/// </summary>
public class GCGetOtherPlayerInfoInMC : MsgBase
{
	public const UInt16 wCmd = 675;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public RemotePlayerInfoForMC[] remotePlayerInfoList = new RemotePlayerInfoForMC[4];
	/// <summary>
	/// Four Int32 values, 16 bytes, which is the 16 added in GetMsgLen.
	/// </summary>
	public Int32[] relationship = new Int32[4];
	//~成员协议块

	//成员协议块引用初始化
	public GCGetOtherPlayerInfoInMC()
	{
		// Without this loop every slot would still be null when GetBytes writes the list or
		// FromByteArray reads into it; the bound 4 matches the array length.
		for (int i = 0; i < 4; i++)
		{
			remotePlayerInfoList[i] = new RemotePlayerInfoForMC();
		}
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Four elements of RemotePlayerInfoForMC.GetMsgLen() bytes each, 16 for relationship, and
		// 20 more; if an element took 50 bytes the total would be 4*50 + 16 + 20 = 236. The 4 must
		// track the array length above, and the UInt16 cast wraps if the sum passes 65535.
		return (UInt16)(4 * RemotePlayerInfoForMC.GetMsgLen() + 16 + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 675);
		//成员协议块
		msgHead.Write(remotePlayerInfoList);
		msgHead.Write(relationship);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref remotePlayerInfoList);
		msgHead.Read(inByteArray, inLen, ref relationship);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Carries only an end flag under command 676, the number right after GCGetOtherPlayerInfoInMC's
/// 675.
/// </summary>
public class GCGetOtherPlayerInfoInMCEnd : MsgBase
{
	public const UInt16 wCmd = 676;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public Boolean end;
	//~成员协议块

	public GCGetOtherPlayerInfoInMCEnd()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// One Boolean: 20 + 1 = 21.
		return 21;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 676);
		//成员协议块
		msgHead.Write(end);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref end);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// A map id and a level, both unsigned.
/// </summary>
public class CGGetWorldMapAwardReq : MsgBase
{
	public const UInt16 wCmd = 677;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 worldMapId;
	public UInt32 rewardLevel;
	//~成员协议块

	public CGGetWorldMapAwardReq()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// Two 4-byte fields: 20 + 8 = 28.
		return 28;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 677);
		//成员协议块
		msgHead.Write(worldMapId);
		msgHead.Write(rewardLevel);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref worldMapId);
		msgHead.Read(inByteArray, inLen, ref rewardLevel);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Echoes the map id and level and adds a flag and a signed difficulty.
/// </summary>
public class GCGetWorldMapAwardRes : MsgBase
{
	public const UInt16 wCmd = 678;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 worldMapId;
	public UInt32 awardLevel;
	/// <summary>
	/// result is a Boolean here, unlike the Int32 result in the other types, so it takes one byte.
	/// </summary>
	public Boolean result;
	/// <summary>
	/// Written after the one-byte result, so it starts nine bytes into the fields.
	/// </summary>
	public Int32 difficulty;
	//~成员协议块

	public GCGetWorldMapAwardRes()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// 4 + 4 + 1 + 4 = 13 field bytes, plus 20 = 33.
		return 33;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 678);
		//成员协议块
		msgHead.Write(worldMapId);
		msgHead.Write(awardLevel);
		msgHead.Write(result);
		msgHead.Write(difficulty);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref worldMapId);
		msgHead.Read(inByteArray, inLen, ref awardLevel);
		msgHead.Read(inByteArray, inLen, ref result);
		msgHead.Read(inByteArray, inLen, ref difficulty);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Carries the same two fields as CGGetWorldMapAwardReq, then difficulty.
/// </summary>
public class CGMobileNewGetWorldMapAwardReq : MsgBase
{
	/// <summary>
	/// Command 880, outside the 655 to 680 range the other types use.
	/// </summary>
	public const UInt16 wCmd = 880;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	//成员协议块
	public UInt32 worldMapId;
	public UInt32 rewardLevel;
	public Int32 difficulty;
	//~成员协议块

	public CGMobileNewGetWorldMapAwardReq()
	{
		this.msgHead.IncKeyMsgSeq();
	}
	public override UInt16 GetMsgLen()
	{
		// CGGetWorldMapAwardReq's 28 plus 4 for difficulty = 32.
		return 32;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
		this.msgHead.SetHead(GetMsgLen(), 880);
		//成员协议块
		msgHead.Write(worldMapId);
		msgHead.Write(rewardLevel);
		// Written last, so the first eight field bytes have the same layout as
		// CGGetWorldMapAwardReq.
		msgHead.Write(difficulty);
		//~成员协议块
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		//成员协议块
		msgHead.Read(inByteArray, inLen, ref worldMapId);
		msgHead.Read(inByteArray, inLen, ref rewardLevel);
		msgHead.Read(inByteArray, inLen, ref difficulty);
		//~成员协议块
		return true ;
	}
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
