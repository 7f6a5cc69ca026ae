/*
 * Defines fixed-layout binary messages, each a MsgBase subclass with a command number, a byte
 * length and a set of fields, all serialized through the MsgHead instance each message owns.
 * GetBytes calls SetHead with the length and command, writes the fields in a set order, and
 * returns the head's innerBuf. FromByteArray runs HeadFromByte, then reads the fields back in that
 * same order, so the two lists must stay aligned for a message to round-trip. Every class here
 * reports TCP. Every length is 20 for the head, as the field-less CGGetLoginNoticeReq shows, plus
 * the widths of its fields.
 */
using UnityEngine;

/// <summary>
/// Carries vipLevel, isDailyReward and rst in that order. The same three fields in the same order
/// appear in GetBytes and FromByteArray.
/// </summary>
public class GCMobileVipPickRewardRst : MsgBase
{
	/// <summary>
	/// The command number. GetBytes passes the literal 1800 rather than this constant, so the two
	/// must be kept equal by hand when either changes.
	/// </summary>
	public const ushort wCmd = 1800;
	public const bool isTCP = true;

	public byte vipLevel;
	public bool isDailyReward;
	public int rst;

	/// <summary>
	/// Each message owns its own head. FromByteArray passes an offset only to HeadFromByte, and the
	/// Read calls take none. Where each later field starts must therefore be carried inside msgHead
	/// from one call to the next.
	/// </summary>
	public MsgHead msgHead = new MsgHead();

	public GCMobileVipPickRewardRst():base()
	{
		// Every new instance calls IncKeyMsgSeq once, here. Sending the same instance again goes
		// through PrepareForResend and PrepareResendSeqID, not through a new construction.
		this.msgHead.IncKeyMsgSeq();
	}

	/// <summary>
	/// 26 is 20 for the head plus 1 for vipLevel, 1 for isDailyReward and 4 for the int rst. Adding
	/// or widening a field means changing this constant by the same number of bytes.
	/// </summary>
	public override ushort GetMsgLen()
	{
		// MsgLen=26
		return 26;
	}

	public override bool IsTcp()
	{
		return GCMobileVipPickRewardRst.isTCP;
	}

	public override byte[] GetBytes()
	{
		// SetHead must come before the Write calls, because it receives the total length and the
		// command before any payload goes into the buffer.
		this.msgHead.SetHead(this.GetMsgLen(), 1800);

		this.msgHead.Write(this.vipLevel);
		this.msgHead.Write(this.isDailyReward);
		this.msgHead.Write(this.rst);
		// Returns the head's own innerBuf field rather than an array built in this method.
		return this.msgHead.innerBuf;
	}

	/// <summary>
	/// Parsing mirrors GetBytes. First the head is read from inByteArray at arrOffset, then each
	/// field in exactly the order it was written. Swapping two Read lines would put one field's
	/// bytes into another.
	/// </summary>
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.vipLevel);
		this.msgHead.Read(inByteArray, inLen, ref this.isDailyReward);
		this.msgHead.Read(inByteArray, inLen, ref this.rst);
		// The true result does not depend on the bytes read or on inLen.
		return true;
	}

	/// <summary>
	/// Resending reuses this instance, so the sequence id is adjusted on the same msgHead that
	/// GetBytes will fill again.
	/// </summary>
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Four 4-byte fields follow the head: eventType and chgVal are signed, originVal is unsigned and
/// reason is signed. The length is 20 + 4 × 4 = 36.
/// </summary>
public class GCObjEventMobile : MsgBase
{
	public const ushort wCmd = 530;
	public const bool isTCP = true;

	public int eventType;
	public int chgVal;
	/// <summary>
	/// Unsigned, unlike chgVal beside it. The Read and Write overloads are picked by this declared
	/// type, so changing it changes how the four bytes are interpreted.
	/// </summary>
	public uint originVal;
	public int reason;

	public MsgHead msgHead = new MsgHead();

	public GCObjEventMobile():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=36
		return 36;
	}

	public override bool IsTcp()
	{
		return GCObjEventMobile.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 530);

		this.msgHead.Write(this.eventType);
		this.msgHead.Write(this.chgVal);
		this.msgHead.Write(this.originVal);
		this.msgHead.Write(this.reason);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.eventType);
		this.msgHead.Read(inByteArray, inLen, ref this.chgVal);
		this.msgHead.Read(inByteArray, inLen, ref this.originVal);
		this.msgHead.Read(inByteArray, inLen, ref this.reason);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Carries a uint playerID and a byte curLevel. The length is 20 + 4 + 1 = 25.
/// </summary>
public class GCPlayerLevelUp : MsgBase
{
	public const ushort wCmd = 532;
	public const bool isTCP = true;

	public uint playerID;
	public byte curLevel;

	public MsgHead msgHead = new MsgHead();

	public GCPlayerLevelUp():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=25
		return 25;
	}

	public override bool IsTcp()
	{
		return GCPlayerLevelUp.isTCP;
	}

	public override byte[] GetBytes()
	{
		// The literal 532 must match wCmd above.
		this.msgHead.SetHead(this.GetMsgLen(), 532);

		this.msgHead.Write(this.playerID);
		this.msgHead.Write(this.curLevel);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.playerID);
		this.msgHead.Read(inByteArray, inLen, ref this.curLevel);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Has no payload. Its length of 20 is the head alone, the base that every other length in this
/// file adds its fields to.
/// </summary>
public class CGGetLoginNoticeReq : MsgBase
{
	public const ushort wCmd = 533;
	public const bool isTCP = true;

	public MsgHead msgHead = new MsgHead();

	public CGGetLoginNoticeReq():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=20
		return 20;
	}

	public override bool IsTcp()
	{
		return CGGetLoginNoticeReq.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 533);

		// Nothing is written after SetHead, so the returned buffer holds only the head.
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		// Only the head is parsed; inLen is passed on, but no field bytes follow.
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// A bool flag followed by a string given a fixed width of 256. The length is 20 + 1 + 256 = 277,
/// however long loginNotice actually is.
/// </summary>
public class GCGetLoginNoticeRst : MsgBase
{
	public const ushort wCmd = 534;
	public const bool isTCP = true;

	public bool exist;
	public string loginNotice;

	public MsgHead msgHead = new MsgHead();

	public GCGetLoginNoticeRst():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=277
		return 277;
	}

	public override bool IsTcp()
	{
		return GCGetLoginNoticeRst.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 534);

		this.msgHead.Write(this.exist);
		// The width 256 comes before the value here, but sits between inLen and the ref field in
		// FromByteArray. Both places must name the same width, or the reader and writer disagree
		// on where the string ends.
		this.msgHead.Write(256, this.loginNotice);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.exist);
		this.msgHead.Read(inByteArray, inLen, 256, ref this.loginNotice);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// A single byte field named other. The length is 20 + 1 = 21.
/// </summary>
public class CGGetPlayerAllSkillInfo : MsgBase
{
	public const ushort wCmd = 632;
	public const bool isTCP = true;

	public byte other;

	public MsgHead msgHead = new MsgHead();

	public CGGetPlayerAllSkillInfo():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=21
		return 21;
	}

	public override bool IsTcp()
	{
		return CGGetPlayerAllSkillInfo.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 632);

		this.msgHead.Write(this.other);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.other);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Besides the three scalars, carries two arrays of SkillForMobile and a fixed array of three
/// uints. The arrays are written first, and their sizes are fixed in both the constructor and
/// GetMsgLen.
/// </summary>
public class GCGetPlayerAllSkillInfo : MsgBase
{
	public const ushort wCmd = 633;
	public const bool isTCP = true;

	public uint remainPoint;
	public int result;
	public byte skillPage;

	public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Sized to 6 in the constructor. GetMsgLen multiplies by 6 for this array, so a different
	/// array length would leave the reported length wrong.
	/// </summary>
	public SkillForMobile[] initiativeSkills;
	public SkillForMobile[] passiveSkills;
	/// <summary>
	/// Three uints, counted as 12 bytes in GetMsgLen.
	/// </summary>
	public uint[] curEquipSkills = new uint[3];
	/// <summary>
	/// Both arrays are filled with fresh SkillForMobile objects before IncKeyMsgSeq. Every slot
	/// then holds an object when GetBytes writes the array or FromByteArray reads into it.
	/// </summary>
	public GCGetPlayerAllSkillInfo():base()
	{
		this.initiativeSkills = new SkillForMobile[6];
		for (int i = 0; i < 6; i++)
		{
			this.initiativeSkills[i] = new SkillForMobile();
		}
		this.passiveSkills = new SkillForMobile[6];
		for (int i = 0; i < 6; i++)
		{
			this.passiveSkills[i] = new SkillForMobile();
		}
		this.msgHead.IncKeyMsgSeq();
	}

	/// <summary>
	/// Uses the static SkillForMobile.GetMsgLen(): 6 entries in each array, then 12 + 4 + 4 + 1 for
	/// curEquipSkills, remainPoint, result and skillPage, then 20 for the head. For example, with
	/// 10 per skill this is 60 + 60 + 41 = 161. Each product and the sum are cast to ushort, so the
	/// total must stay under 65536.
	/// </summary>
	public override ushort GetMsgLen()
	{
		// MsgLen=6*SkillForMobile.GetMsgLen()+6*SkillForMobile.GetMsgLen()+12+4+4+1+20
		return (ushort)((ushort)(6 * SkillForMobile.GetMsgLen()) + (ushort)(6 * SkillForMobile.GetMsgLen()) + 12 + 4 + 4 + 1 + 20);
	}

	public override bool IsTcp()
	{
		return GCGetPlayerAllSkillInfo.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 633);

		// The write order is initiativeSkills, passiveSkills, curEquipSkills, then the scalars.
		// FromByteArray repeats this order.
		this.msgHead.Write(this.initiativeSkills);
		this.msgHead.Write(this.passiveSkills);
		this.msgHead.Write(this.curEquipSkills);
		this.msgHead.Write(this.remainPoint);
		this.msgHead.Write(this.result);
		this.msgHead.Write(this.skillPage);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		// Reads into the arrays made in the constructor through ref, in the same order as
		// GetBytes.
		this.msgHead.Read(inByteArray, inLen, ref this.initiativeSkills);
		this.msgHead.Read(inByteArray, inLen, ref this.passiveSkills);
		this.msgHead.Read(inByteArray, inLen, ref this.curEquipSkills);
		this.msgHead.Read(inByteArray, inLen, ref this.remainPoint);
		this.msgHead.Read(inByteArray, inLen, ref this.result);
		this.msgHead.Read(inByteArray, inLen, ref this.skillPage);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Two 1-byte fields, a page number and a bool. The length is 20 + 1 + 1 = 22.
/// </summary>
public class GCPlayerCurSkillPageInfo : MsgBase
{
	public const ushort wCmd = 701;
	public const bool isTCP = true;

	public byte curSkillPage;
	public bool isSkillPage2Open;

	public MsgHead msgHead = new MsgHead();

	public GCPlayerCurSkillPageInfo():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=22
		return 22;
	}

	public override bool IsTcp()
	{
		return GCPlayerCurSkillPageInfo.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 701);

		this.msgHead.Write(this.curSkillPage);
		this.msgHead.Write(this.isSkillPage2Open);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.curSkillPage);
		this.msgHead.Read(inByteArray, inLen, ref this.isSkillPage2Open);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// skillType (int), skillID (uint) and skillPage (byte), for 20 + 4 + 4 + 1 = 29 bytes.
/// </summary>
public class CGSkillUpgrade : MsgBase
{
	public const ushort wCmd = 634;
	public const bool isTCP = true;

	public int skillType;
	public uint skillID;
	public byte skillPage;

	public MsgHead msgHead = new MsgHead();

	public CGSkillUpgrade():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=29
		return 29;
	}

	public override bool IsTcp()
	{
		return CGSkillUpgrade.isTCP;
	}

	public override byte[] GetBytes()
	{
		// The literal 634 must match wCmd.
		this.msgHead.SetHead(this.GetMsgLen(), 634);

		this.msgHead.Write(this.skillType);
		this.msgHead.Write(this.skillID);
		this.msgHead.Write(this.skillPage);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.skillType);
		this.msgHead.Read(inByteArray, inLen, ref this.skillID);
		this.msgHead.Read(inByteArray, inLen, ref this.skillPage);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Only an int result follows the head, so the length is 20 + 4 = 24.
/// </summary>
public class GCSkillUpgrade : MsgBase
{
	public const ushort wCmd = 635;
	public const bool isTCP = true;

	public int result;

	public MsgHead msgHead = new MsgHead();

	public GCSkillUpgrade():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=24
		return 24;
	}

	public override bool IsTcp()
	{
		return GCSkillUpgrade.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 635);

		this.msgHead.Write(this.result);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.result);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// The same 29-byte size as CGSkillUpgrade, from 20 + 4 + 4 + 1, but the two uints come first, here
/// skillID then position.
/// </summary>
public class CGEquipSkill : MsgBase
{
	public const ushort wCmd = 636;
	public const bool isTCP = true;

	public uint skillID;
	public uint position;
	public byte skillPage;

	public MsgHead msgHead = new MsgHead();

	public CGEquipSkill():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=29
		return 29;
	}

	public override bool IsTcp()
	{
		return CGEquipSkill.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 636);

		this.msgHead.Write(this.skillID);
		this.msgHead.Write(this.position);
		this.msgHead.Write(this.skillPage);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.skillID);
		this.msgHead.Read(inByteArray, inLen, ref this.position);
		this.msgHead.Read(inByteArray, inLen, ref this.skillPage);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Two uints, an int and a byte, in that order, for 20 + 4 + 4 + 4 + 1 = 33.
/// </summary>
public class GCEquipSkill : MsgBase
{
	public const ushort wCmd = 637;
	public const bool isTCP = true;

	public uint equipSkillID;
	public uint equipSkillPos;
	public int result;
	public byte skillPage;

	public MsgHead msgHead = new MsgHead();

	public GCEquipSkill():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=33
		return 33;
	}

	public override bool IsTcp()
	{
		return GCEquipSkill.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 637);

		this.msgHead.Write(this.equipSkillID);
		this.msgHead.Write(this.equipSkillPos);
		// result sits between the uints and skillPage. FromByteArray reads it back at the same
		// place.
		this.msgHead.Write(this.result);
		this.msgHead.Write(this.skillPage);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.equipSkillID);
		this.msgHead.Read(inByteArray, inLen, ref this.equipSkillPos);
		this.msgHead.Read(inByteArray, inLen, ref this.result);
		this.msgHead.Read(inByteArray, inLen, ref this.skillPage);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Only a skillPage byte, for 20 + 1 = 21.
/// </summary>
public class CGClearSkillPoint : MsgBase
{
	public const ushort wCmd = 638;
	public const bool isTCP = true;

	public byte skillPage;

	public MsgHead msgHead = new MsgHead();

	public CGClearSkillPoint():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=21
		return 21;
	}

	public override bool IsTcp()
	{
		return CGClearSkillPoint.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 638);

		this.msgHead.Write(this.skillPage);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.skillPage);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// A uint remainPoint, an int result and a byte skillPage, for 20 + 4 + 4 + 1 = 29.
/// </summary>
public class GCClearSkillPoint : MsgBase
{
	public const ushort wCmd = 639;
	public const bool isTCP = true;

	public uint remainPoint;
	public int result;
	public byte skillPage;

	public MsgHead msgHead = new MsgHead();

	public GCClearSkillPoint():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=29
		return 29;
	}

	public override bool IsTcp()
	{
		return GCClearSkillPoint.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 639);

		this.msgHead.Write(this.remainPoint);
		this.msgHead.Write(this.result);
		this.msgHead.Write(this.skillPage);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.remainPoint);
		this.msgHead.Read(inByteArray, inLen, ref this.result);
		this.msgHead.Read(inByteArray, inLen, ref this.skillPage);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// skillType, skillID, the useRuby bool and skillPage. The length is 20 + 4 + 4 + 1 + 1 = 30.
/// </summary>
public class CGUnlockSkill : MsgBase
{
	public const ushort wCmd = 640;
	public const bool isTCP = true;

	public int skillType;
	public uint skillID;
	public bool useRuby;
	public byte skillPage;

	public MsgHead msgHead = new MsgHead();

	public CGUnlockSkill():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=30
		return 30;
	}

	public override bool IsTcp()
	{
		return CGUnlockSkill.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 640);

		this.msgHead.Write(this.skillType);
		this.msgHead.Write(this.skillID);
		// The bool is written between skillID and skillPage and is counted as one byte in
		// GetMsgLen.
		this.msgHead.Write(this.useRuby);
		this.msgHead.Write(this.skillPage);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.skillType);
		this.msgHead.Read(inByteArray, inLen, ref this.skillID);
		this.msgHead.Read(inByteArray, inLen, ref this.useRuby);
		this.msgHead.Read(inByteArray, inLen, ref this.skillPage);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// A single int result, 24 bytes in total.
/// </summary>
public class GCUnlockSkill : MsgBase
{
	public const ushort wCmd = 641;
	public const bool isTCP = true;

	public int result;

	public MsgHead msgHead = new MsgHead();

	public GCUnlockSkill():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=24
		return 24;
	}

	public override bool IsTcp()
	{
		return GCUnlockSkill.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 641);

		this.msgHead.Write(this.result);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.result);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// One skillPage byte, 21 bytes in total. It has the same layout as CGClearSkillPoint and
/// CGActiveSkillPageReq; only the command number tells them apart.
/// </summary>
public class CGSwitchSkillPageReq : MsgBase
{
	public const ushort wCmd = 781;
	public const bool isTCP = true;

	public byte skillPage;

	public MsgHead msgHead = new MsgHead();

	public CGSwitchSkillPageReq():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=21
		return 21;
	}

	public override bool IsTcp()
	{
		return CGSwitchSkillPageReq.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 781);

		this.msgHead.Write(this.skillPage);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.skillPage);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// A single int result, 20 + 4 = 24.
/// </summary>
public class GCSwitchSkillPageRst : MsgBase
{
	public const ushort wCmd = 782;
	public const bool isTCP = true;

	public int result;

	public MsgHead msgHead = new MsgHead();

	public GCSwitchSkillPageRst():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=24
		return 24;
	}

	public override bool IsTcp()
	{
		return GCSwitchSkillPageRst.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 782);

		this.msgHead.Write(this.result);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.result);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// One skillPage byte, 21 bytes in total.
/// </summary>
public class CGActiveSkillPageReq : MsgBase
{
	public const ushort wCmd = 783;
	public const bool isTCP = true;

	public byte skillPage;

	public MsgHead msgHead = new MsgHead();

	public CGActiveSkillPageReq():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=21
		return 21;
	}

	public override bool IsTcp()
	{
		return CGActiveSkillPageReq.isTCP;
	}

	public override byte[] GetBytes()
	{
		// The literal 783 must match wCmd.
		this.msgHead.SetHead(this.GetMsgLen(), 783);

		this.msgHead.Write(this.skillPage);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.skillPage);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// A single int result, 24 bytes in total.
/// </summary>
public class GCActiveSkillPageRst : MsgBase
{
	public const ushort wCmd = 784;
	public const bool isTCP = true;

	public int result;

	public MsgHead msgHead = new MsgHead();

	public GCActiveSkillPageRst():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=24
		return 24;
	}

	public override bool IsTcp()
	{
		return GCActiveSkillPageRst.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 784);

		this.msgHead.Write(this.result);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.result);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Two uints, taskTypeID then npcTypeID, for 20 + 4 + 4 = 28.
/// </summary>
public class CGMobileFinishNpcChatTask : MsgBase
{
	public const ushort wCmd = 543;
	public const bool isTCP = true;

	public uint taskTypeID;
	public uint npcTypeID;

	public MsgHead msgHead = new MsgHead();

	public CGMobileFinishNpcChatTask():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=28
		return 28;
	}

	public override bool IsTcp()
	{
		return CGMobileFinishNpcChatTask.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 543);

		this.msgHead.Write(this.taskTypeID);
		this.msgHead.Write(this.npcTypeID);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.taskTypeID);
		this.msgHead.Read(inByteArray, inLen, ref this.npcTypeID);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// A chat message with three fixed-width strings and an embedded CliChatInfo. Its length is partly
/// a constant and partly CliChatInfo.GetMsgLen().
/// </summary>
public class CGChat : MsgBase
{
	public const ushort wCmd = 541;
	public const bool isTCP = true;

	public int chatType;
	public uint extInfo;
	public string srcName;
	public string tgtName;
	public ulong srcRoleUID;
	public ulong tgtRoleUID;
	public string chatCont;
	public int chatAdditionType;
	public ulong sendTime;
	public byte vipLevel;

	public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Created with the message so that GetBytes always has an instance to write, and FromByteArray
	/// one to read into by ref.
	/// </summary>
	public CliChatInfo cliChatInfo = new CliChatInfo();

	public CGChat():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	/// <summary>
	/// 395 is chatType 4 + extInfo 4 + srcName 26 + tgtName 26 + srcRoleUID 8 + tgtRoleUID 8 +
	/// chatCont 319. After CliChatInfo come chatAdditionType 4, sendTime 8, vipLevel 1 and the
	/// 20-byte head. The whole sum is cast to ushort once.
	/// </summary>
	public override ushort GetMsgLen()
	{
		// MsgLen=(ushort)(395+CliChatInfo.GetMsgLen()+4+8+1+20)
		return (ushort)(395 + CliChatInfo.GetMsgLen() + 4 + 8 + 1 + 20);
	}

	public override bool IsTcp()
	{
		return CGChat.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 541);

		this.msgHead.Write(this.chatType);
		this.msgHead.Write(this.extInfo);
		// Both names take a fixed 26 bytes, matched by the widths in FromByteArray.
		this.msgHead.Write(26, this.srcName);
		this.msgHead.Write(26, this.tgtName);
		this.msgHead.Write(this.srcRoleUID);
		this.msgHead.Write(this.tgtRoleUID);
		// chatCont has a fixed width of 319. GetMsgLen counts the full 319 whatever the text
		// length.
		this.msgHead.Write(319, this.chatCont);
		// The embedded info sits after chatCont and before chatAdditionType. Its size comes from
		// the static CliChatInfo.GetMsgLen() used in the length.
		this.msgHead.Write(this.cliChatInfo);
		this.msgHead.Write(this.chatAdditionType);
		this.msgHead.Write(this.sendTime);
		this.msgHead.Write(this.vipLevel);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.chatType);
		this.msgHead.Read(inByteArray, inLen, ref this.extInfo);
		this.msgHead.Read(inByteArray, inLen, 26, ref this.srcName);
		this.msgHead.Read(inByteArray, inLen, 26, ref this.tgtName);
		this.msgHead.Read(inByteArray, inLen, ref this.srcRoleUID);
		this.msgHead.Read(inByteArray, inLen, ref this.tgtRoleUID);
		this.msgHead.Read(inByteArray, inLen, 319, ref this.chatCont);
		this.msgHead.Read(inByteArray, inLen, ref this.cliChatInfo);
		this.msgHead.Read(inByteArray, inLen, ref this.chatAdditionType);
		this.msgHead.Read(inByteArray, inLen, ref this.sendTime);
		this.msgHead.Read(inByteArray, inLen, ref this.vipLevel);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Holds similar data to CGChat but in a different layout. It adds a leading errorCode, and each
/// 8-byte ID comes directly before its 26-byte name instead of after both names. The two layouts
/// cannot be swapped.
/// </summary>
public class GCChat : MsgBase
{
	public const ushort wCmd = 542;
	public const bool isTCP = true;

	public int errorCode;
	public int chatType;
	public uint extInfo;
	public ulong sourcePlayerID;
	public string sourcePlayerName;
	public ulong targetPlayerID;
	public string targetPlayerName;
	public string chatCont;
	public int chatAdditionType;
	public ulong sendTime;
	public byte vipLevel;

	public MsgHead msgHead = new MsgHead();

	public CliChatInfo cliChatInfo = new CliChatInfo();

	public GCChat():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	/// <summary>
	/// 399 is errorCode 4 + chatType 4 + extInfo 4 + sourcePlayerID 8 + sourcePlayerName 26 +
	/// targetPlayerID 8 + targetPlayerName 26 + chatCont 319. The trailing terms match CGChat:
	/// CliChatInfo, 4, 8, 1 and the 20-byte head.
	/// </summary>
	public override ushort GetMsgLen()
	{
		// MsgLen=(ushort)(399+CliChatInfo.GetMsgLen()+4+8+1+20)
		return (ushort)(399 + CliChatInfo.GetMsgLen() + 4 + 8 + 1 + 20);
	}

	public override bool IsTcp()
	{
		return GCChat.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 542);

		this.msgHead.Write(this.errorCode);
		this.msgHead.Write(this.chatType);
		this.msgHead.Write(this.extInfo);
		// The ID is written before its name, and FromByteArray reads them in the same interleaved
		// order.
		this.msgHead.Write(this.sourcePlayerID);
		this.msgHead.Write(26, this.sourcePlayerName);
		this.msgHead.Write(this.targetPlayerID);
		this.msgHead.Write(26, this.targetPlayerName);
		this.msgHead.Write(319, this.chatCont);
		this.msgHead.Write(this.cliChatInfo);
		this.msgHead.Write(this.chatAdditionType);
		this.msgHead.Write(this.sendTime);
		this.msgHead.Write(this.vipLevel);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.errorCode);
		this.msgHead.Read(inByteArray, inLen, ref this.chatType);
		this.msgHead.Read(inByteArray, inLen, ref this.extInfo);
		this.msgHead.Read(inByteArray, inLen, ref this.sourcePlayerID);
		this.msgHead.Read(inByteArray, inLen, 26, ref this.sourcePlayerName);
		this.msgHead.Read(inByteArray, inLen, ref this.targetPlayerID);
		this.msgHead.Read(inByteArray, inLen, 26, ref this.targetPlayerName);
		this.msgHead.Read(inByteArray, inLen, 319, ref this.chatCont);
		this.msgHead.Read(inByteArray, inLen, ref this.cliChatInfo);
		this.msgHead.Read(inByteArray, inLen, ref this.chatAdditionType);
		this.msgHead.Read(inByteArray, inLen, ref this.sendTime);
		this.msgHead.Read(inByteArray, inLen, ref this.vipLevel);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Its other field is a bool, where CGGetPlayerAllSkillInfo uses a byte. Both are counted as one
/// byte, for 21 in total.
/// </summary>
public class CGGetTowerInfoReq : MsgBase
{
	public const ushort wCmd = 642;
	public const bool isTCP = true;

	public bool other;

	public MsgHead msgHead = new MsgHead();

	public CGGetTowerInfoReq():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=21
		return 21;
	}

	public override bool IsTcp()
	{
		return CGGetTowerInfoReq.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 642);

		this.msgHead.Write(this.other);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.other);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Six OccupantInfoInTower entries followed by an int result.
/// </summary>
public class GCGetTowerInfoRes : MsgBase
{
	public const ushort wCmd = 643;
	public const bool isTCP = true;

	public int result;

	public MsgHead msgHead = new MsgHead();
	public OccupantInfoInTower[] occupantInfo;
	public GCGetTowerInfoRes():base()
	{
		// Six entries are created up front, matching the factor 6 in GetMsgLen, so every slot is
		// filled before a write or a read.
		this.occupantInfo = new OccupantInfoInTower[6];
		for (int i = 0; i < 6; i++)
		{
			this.occupantInfo[i] = new OccupantInfoInTower();
		}
		this.msgHead.IncKeyMsgSeq();
	}

	/// <summary>
	/// 6 entries times OccupantInfoInTower.GetMsgLen(), plus 4 for result and 20 for the head. For
	/// example, with 12 per entry this is 72 + 24 = 96. The product is cast to ushort before the
	/// constants are added.
	/// </summary>
	public override ushort GetMsgLen()
	{
		// MsgLen=6*OccupantInfoInTower.GetMsgLen()+4+20
		return (ushort)((ushort)(6 * OccupantInfoInTower.GetMsgLen()) + 4 + 20);
	}

	public override bool IsTcp()
	{
		return GCGetTowerInfoRes.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 643);

		// The array precedes result both here and in FromByteArray.
		this.msgHead.Write(this.occupantInfo);
		this.msgHead.Write(this.result);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.occupantInfo);
		this.msgHead.Read(inByteArray, inLen, ref this.result);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// A single uint towerNum, for 20 + 4 = 24.
/// </summary>
public class CGGetSelfTowerInfoReq : MsgBase
{
	public const ushort wCmd = 644;
	public const bool isTCP = true;

	public uint towerNum;

	public MsgHead msgHead = new MsgHead();

	public CGGetSelfTowerInfoReq():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=24
		return 24;
	}

	public override bool IsTcp()
	{
		return CGGetSelfTowerInfoReq.isTCP;
	}

	public override byte[] GetBytes()
	{
		this.msgHead.SetHead(this.GetMsgLen(), 644);

		this.msgHead.Write(this.towerNum);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.towerNum);
		return true;
	}

	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// A single uint rgnID, for 20 + 4 = 24.
/// </summary>
public class CGTowerFloorReset : MsgBase
{
	public const ushort wCmd = 700;
	public const bool isTCP = true;

	public uint rgnID;

	public MsgHead msgHead = new MsgHead();

	public CGTowerFloorReset():base()
	{
		this.msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// MsgLen=24
		return 24;
	}

	public override bool IsTcp()
	{
		return CGTowerFloorReset.isTCP;
	}

	public override byte[] GetBytes()
	{
		// The literal 700 must match wCmd.
		this.msgHead.SetHead(this.GetMsgLen(), 700);

		this.msgHead.Write(this.rgnID);
		return this.msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		this.msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		this.msgHead.Read(inByteArray, inLen, ref this.rgnID);
		return true;
	}

	/// <summary>
	/// Like every class here, resending keeps this instance and only updates the sequence id
	/// through its own msgHead.
	/// </summary>
	public override void PrepareForResend()
	{
		this.msgHead.PrepareResendSeqID();
	}
}
