/*
 * Defines fixed-layout TCP messages. Each one is a MsgBase subclass that owns a MsgHead and uses
 * it both to build an outgoing byte buffer and to parse an incoming one. GetBytes first stamps the
 * head with the message length and command code, then writes the fields with fixed widths for
 * strings. FromByteArray reads the head and then the same fields in the same order. Command codes
 * run from 0x8044 to 0x805B, pairing WA_ requests with AW_ results, and the list queries add a
 * page result with a fixed-size array plus a closing result that holds only a response code.
 */
using UnityEngine;
using System;

/// <summary>
/// Carries web_user and sn_code under 0x8044. Its result class uses the next code, 0x8045, and
/// starts with the same two fields at the same widths.
/// </summary>
public class WA_GetLoginNoticeReq : MsgBase
{
	public const UInt16 wCmd = 0x8044;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public MsgHead msgHead = new MsgHead();

	/// <summary>
	/// Each new instance calls IncKeyMsgSeq, so constructing a message object advances the head's
	/// key sequence even when the object is only used to parse incoming bytes.
	/// </summary>
	public WA_GetLoginNoticeReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	/// <summary>
	/// 105 = 60 for web_user + 25 for sn_code + a fixed 20. Every hard-coded length in this file
	/// exceeds the sum of its payload widths by that same 20, so a new field must raise the total
	/// by its own width.
	/// </summary>
	public override UInt16 GetMsgLen()
	{
		return 105;
	}

	/// <summary>
	/// Returns the isTCP constant, which is true in every class here.
	/// </summary>
	public override bool IsTcp(){return isTCP;}

	/// <summary>
	/// SetHead runs before any field write because it receives the length and command for this
	/// buffer. The writes then follow the exact order FromByteArray reads them back in.
	/// </summary>
	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		return msgHead.innerBuf;
	}

	/// <summary>
	/// arrOffset goes only to HeadFromByte, while the field reads receive the array and inLen. Each
	/// field's position therefore depends on the state HeadFromByte leaves in msgHead. The method
	/// returns true whatever the input.
	/// </summary>
	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);

		return true;
	}

	/// <summary>
	/// Used before this same object is sent again; the sequence handling itself is done by MsgHead.
	/// </summary>
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Result for 0x8044. It adds a 256-wide loginNotice and an Int32 response_code after the two
/// identity strings.
/// </summary>
public class AW_GetLoginNoticeRst : MsgBase
{
	public const UInt16 wCmd = 0x8045;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public string loginNotice; // len 256
	public Int32 response_code;
	public MsgHead msgHead = new MsgHead();

	public AW_GetLoginNoticeRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// 365 = 60 + 25 + 256 for loginNotice + 4 for response_code + 20.
		return 365;
	}

	public override bool IsTcp(){return isTCP;}

	/// <summary>
	/// response_code is written after the notice text, so a reader reaches it only after 60 + 25 +
	/// 256 = 341 payload bytes.
	/// </summary>
	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(256, loginNotice);
		msgHead.Write(response_code);
		return msgHead.innerBuf;
	}

	/// <summary>
	/// Reads mirror GetBytes field for field. Moving the response_code read ahead of loginNotice
	/// would make it pick up text bytes instead.
	/// </summary>
	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, 256, ref loginNotice);
		msgHead.Read(inByteArray, inLen, ref response_code);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Carries a replacement loginNotice with the identity fields under 0x8046. It has the same string
/// layout as the 0x8045 result but no response_code.
/// </summary>
public class WA_SetLoginNoticeReq : MsgBase
{
	public const UInt16 wCmd = 0x8046;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public string loginNotice;
	public MsgHead msgHead = new MsgHead();

	public WA_SetLoginNoticeReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// 361 = 60 + 25 + 256 + 20, exactly 4 less than AW_GetLoginNoticeRst because the Int32
		// response_code is absent.
		return 361;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(256, loginNotice);
		return msgHead.innerBuf;
	}

	/// <summary>
	/// Parses the same three strings in the order GetBytes writes them: 60, 25, then 256.
	/// </summary>
	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, 256, ref loginNotice);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Result for 0x8046 holding only the identity fields and response_code. This 109-byte shape recurs
/// in every closing result below.
/// </summary>
public class AW_SetLoginNoticeRst : MsgBase
{
	public const UInt16 wCmd = 0x8047;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 response_code;
	public MsgHead msgHead = new MsgHead();

	public AW_SetLoginNoticeRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// 109 = 60 + 25 + 4 for response_code + 20.
		return 109;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(response_code);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref response_code);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Page query under 0x8048 carrying offSet and num. The 113-byte layout is shared with 0x804B,
/// 0x804E and 0x8051.
/// </summary>
public class WA_GetLockChatRoleListPageReq : MsgBase
{
	public const UInt16 wCmd = 0x8048;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 offSet;
	public Int32 num;
	public MsgHead msgHead = new MsgHead();

	public WA_GetLockChatRoleListPageReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// 113 = 85 for the two strings + 4 for offSet + 4 for num + 20.
		return 113;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		// offSet is written before num. Swapping these writes without swapping the reads in
		// FromByteArray would exchange the two values on the receiving side.
		msgHead.Write(offSet);
		msgHead.Write(num);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref offSet);
		msgHead.Read(inByteArray, inLen, ref num);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Entry type for role pages. GetMsgLen is static so the page messages can size their array without
/// an instance.
/// </summary>
public class RoleAgentInfoItem
{
	public string account;
	public UInt64 uid;
	public string name;
	public Int32 lockChatEndTime;

	public static UInt16 GetMsgLen()
	{
		// 98 bytes span account, uid, name and lockChatEndTime; only the 8-byte uid and the 4-byte
		// time have sizes fixed by their types.
		return 98;
	}
}

/// <summary>
/// Page result under 0x8049 whose array holds exactly one RoleAgentInfoItem, followed by an Int32
/// num.
/// </summary>
public class AW_GetLockChatRoleListPageRst : MsgBase
{
	public const UInt16 wCmd = 0x8049;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public RoleAgentInfoItem[] page = new RoleAgentInfoItem[1];
	public Int32 num;
	public MsgHead msgHead = new MsgHead();

	/// <summary>
	/// Fills the one-slot array so that page holds no null entry when it is written or read.
	/// </summary>
	public AW_GetLockChatRoleListPageRst()
	{
		for (int i=0; i<1; i++)
		{
			page[i] = new RoleAgentInfoItem();
		}
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// With one 98-byte item: 85 + 98 + 4 for num + 20 = 207. The 1* factor must match both the
		// array size in the field initializer and the constructor's loop bound.
		return (UInt16)(85 + (UInt16)(1*RoleAgentInfoItem.GetMsgLen()) + 4 + 20);
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		// The whole array goes to Write in one call, so its element count decides how many item
		// bytes are produced. num follows it.
		msgHead.Write(page);
		msgHead.Write(num);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		// page is passed by ref, so this Read overload may fill or replace the array; the
		// pre-built entry from the constructor gives it an element to start from.
		msgHead.Read(inByteArray, inLen, ref page);
		msgHead.Read(inByteArray, inLen, ref num);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Closing result for the 0x8048 query under 0x804A: identity fields plus response_code and no page
/// data.
/// </summary>
public class AW_GetLockChatRoleListPageEndRst : MsgBase
{
	public const UInt16 wCmd = 0x804A;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 response_code;
	public MsgHead msgHead = new MsgHead();

	public AW_GetLockChatRoleListPageEndRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// 109 = 85 + 4 + 20, the same total as AW_SetLoginNoticeRst.
		return 109;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(response_code);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref response_code);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Same request layout as WA_GetLockChatRoleListPageReq, sent under 0x804B.
/// </summary>
public class WA_GetLockLoginListPageReq : MsgBase
{
	public const UInt16 wCmd = 0x804B;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 offSet;
	public Int32 num;
	public MsgHead msgHead = new MsgHead();

	public WA_GetLockLoginListPageReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		return 113;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		// offSet then num, matching the two Int32 reads in FromByteArray.
		msgHead.Write(offSet);
		msgHead.Write(num);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref offSet);
		msgHead.Read(inByteArray, inLen, ref num);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Entry type for account pages. It holds an id, the account string, a lock end time and five
/// UInt64 role fields.
/// </summary>
public class AccountAgentInfoItem
{
	public UInt32 id;
	public string account;
	public Int32 lockLoginEndTime;
	public UInt64 role1;
	public UInt64 role2;
	public UInt64 role3;
	public UInt64 role4;
	public UInt64 role5;


	public static UInt16 GetMsgLen()
	{
		// 108 = 4 for id + 4 for lockLoginEndTime + 5 × 8 for role1 to role5, leaving 60 for
		// account.
		return 108;
	}
}
/// <summary>
/// Account page result under 0x804C with one AccountAgentInfoItem per message.
/// </summary>
public class AW_GetLockLoginListPageRst : MsgBase
{
	public const UInt16 wCmd = 0x804C;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public AccountAgentInfoItem[] page = new AccountAgentInfoItem[1];
	public Int32 num;
	public MsgHead msgHead = new MsgHead();

	/// <summary>
	/// Pre-creates the single account entry so the array Write and Read never meet a null slot.
	/// </summary>
	public AW_GetLockLoginListPageRst()
	{
		for (int i=0; i<1; i++)
		{
			page[i] = new AccountAgentInfoItem();
		}
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// 85 + 108 + 4 + 20 = 217. Changing AccountAgentInfoItem.GetMsgLen changes this total and
		// the 0x8052 result's total together.
		return (UInt16)(85 + (UInt16)(1*AccountAgentInfoItem.GetMsgLen()) + 4 + 20);
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(page);
		msgHead.Write(num);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		// The page array is read before num, mirroring GetBytes.
		msgHead.Read(inByteArray, inLen, ref page);
		msgHead.Read(inByteArray, inLen, ref num);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Closing result under 0x804D, with the same 109-byte identity-plus-code shape.
/// </summary>
public class AW_GetLockLoginListPageEndRst : MsgBase
{
	public const UInt16 wCmd = 0x804D;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 response_code;
	public MsgHead msgHead = new MsgHead();

	public AW_GetLockLoginListPageEndRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		return 109;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(response_code);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref response_code);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request under 0x804E, reusing the offSet/num layout and its 113-byte length.
/// </summary>
public class WA_GetRoleListPageReq : MsgBase
{
	public const UInt16 wCmd = 0x804E;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 offSet;
	public Int32 num;
	public MsgHead msgHead = new MsgHead();

	public WA_GetRoleListPageReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		return 113;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(offSet);
		msgHead.Write(num);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref offSet);
		msgHead.Read(inByteArray, inLen, ref num);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Result under 0x804F. It reuses RoleAgentInfoItem, so its length of 207 is identical to
/// AW_GetLockChatRoleListPageRst.
/// </summary>
public class AW_GetRoleListPageRst : MsgBase
{
	public const UInt16 wCmd = 0x804F;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public RoleAgentInfoItem[] page = new RoleAgentInfoItem[1];
	public Int32 num;
	public MsgHead msgHead = new MsgHead();

	/// <summary>
	/// Same single-slot initialization as the other RoleAgentInfoItem page, for the same reason.
	/// </summary>
	public AW_GetRoleListPageRst()
	{
		for (int i=0; i<1; i++)
		{
			page[i] = new RoleAgentInfoItem();
		}
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		return (UInt16)(85 + (UInt16)(1*RoleAgentInfoItem.GetMsgLen()) + 4 + 20);
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(page);
		msgHead.Write(num);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref page);
		msgHead.Read(inByteArray, inLen, ref num);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Closing result under 0x8050.
/// </summary>
public class AW_GetRoleListPageEndRst : MsgBase
{
	public const UInt16 wCmd = 0x8050;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 response_code;
	public MsgHead msgHead = new MsgHead();

	public AW_GetRoleListPageEndRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		return 109;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(response_code);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref response_code);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request under 0x8051, the last of the four offSet/num page queries.
/// </summary>
public class WA_GetAccountListPageReq : MsgBase
{
	public const UInt16 wCmd = 0x8051;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 offSet;
	public Int32 num;
	public MsgHead msgHead = new MsgHead();

	public WA_GetAccountListPageReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		return 113;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(offSet);
		msgHead.Write(num);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref offSet);
		msgHead.Read(inByteArray, inLen, ref num);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Result under 0x8052. It reuses AccountAgentInfoItem, giving the same 217 bytes as
/// AW_GetLockLoginListPageRst.
/// </summary>
public class AW_GetAccountListPageRst : MsgBase
{
	public const UInt16 wCmd = 0x8052;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public AccountAgentInfoItem[] page = new AccountAgentInfoItem[1];
	public Int32 num;
	public MsgHead msgHead = new MsgHead();

	public AW_GetAccountListPageRst()
	{
		for (int i=0; i<1; i++)
		{
			page[i] = new AccountAgentInfoItem();
		}
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		return (UInt16)(85 + (UInt16)(1*AccountAgentInfoItem.GetMsgLen()) + 4 + 20);
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(page);
		msgHead.Write(num);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref page);
		msgHead.Read(inByteArray, inLen, ref num);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Closing result under 0x8053.
/// </summary>
public class AW_GetAccountListPageEndRst : MsgBase
{
	public const UInt16 wCmd = 0x8053;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 response_code;
	public MsgHead msgHead = new MsgHead();

	public AW_GetAccountListPageEndRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		return 109;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(response_code);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref response_code);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request under 0x8054. It sends a fixed block of role uids in place of offSet and num.
/// </summary>
public class WA_GetRoleNameListPageReq : MsgBase
{
	public const UInt16 wCmd = 0x8054;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	/// <summary>
	/// The array always has 45 slots. Slots not set by the caller keep the default 0, and the
	/// message length counts all 45.
	/// </summary>
	public UInt64[] roleUIDList = new UInt64[45];
	public MsgHead msgHead = new MsgHead();

	public WA_GetRoleNameListPageReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// 465 = 85 + 45 × 8 for the UInt64 uids + 20.
		return 465;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(roleUIDList);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		// roleUIDList is passed by ref and read after the two strings, matching the single Write
		// call in GetBytes.
		msgHead.Read(inByteArray, inLen, ref roleUIDList);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Entry pairing a role uid with a name. It spans 34 bytes, 8 of which are the UInt64 roleUid.
/// </summary>
public class RoleNameInfo
{
	public UInt64 roleUid;
	public string roleName;

	public static UInt16 GetMsgLen()
	{
		return 34;
	}
}

/// <summary>
/// Result under 0x8055 carrying ten RoleNameInfo entries per message, unlike the single-entry pages
/// above.
/// </summary>
public class AW_GetRoleNameListPageRst : MsgBase
{
	public const UInt16 wCmd = 0x8055;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public RoleNameInfo[] page = new RoleNameInfo[10];
	public Int32 num;
	public MsgHead msgHead = new MsgHead();

	/// <summary>
	/// All ten slots are created up front, so entries the sender leaves unset still exist with
	/// default field values.
	/// </summary>
	public AW_GetRoleNameListPageRst()
	{
		for (int i=0; i<10; i++)
		{
			page[i] = new RoleNameInfo();
		}
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// 85 + 10 × 34 + 4 for num + 20 = 449. The 10 must stay in step with the array size and
		// the constructor loop bound.
		return (UInt16)(85 + (UInt16)(10*RoleNameInfo.GetMsgLen()) + 4 + 20);
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(page);
		msgHead.Write(num);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref page);
		msgHead.Read(inByteArray, inLen, ref num);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Closing result under 0x8056.
/// </summary>
public class AW_GetRoleNameListPageEndRst : MsgBase
{
	public const UInt16 wCmd = 0x8056;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 response_code;
	public MsgHead msgHead = new MsgHead();

	public AW_GetRoleNameListPageEndRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		return 109;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(response_code);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref response_code);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Sent under 0x8057 without web_user or sn_code. The payload is just three UInt32 values, written
/// and read as pushType, pushArg0, pushArg1.
/// </summary>
public class AW_ServerPushReq : MsgBase
{
	public const UInt16 wCmd = 0x8057;
	public const bool isTCP = true;
	public UInt32 pushType;
	public UInt32 pushArg0;
	public UInt32 pushArg1;
	public MsgHead msgHead = new MsgHead();

	public AW_ServerPushReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// 32 = 3 × 4 + 20, the smallest total in this file.
		return 32;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(pushType);
		msgHead.Write(pushArg0);
		msgHead.Write(pushArg1);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref pushType);
		msgHead.Read(inByteArray, inLen, ref pushArg0);
		msgHead.Read(inByteArray, inLen, ref pushArg1);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request under 0x8058. It names an account and a roleUID, then gives resType, change and the
/// replace flag.
/// </summary>
public class WA_ChangePlayerResourceReq : MsgBase
{
	public const UInt16 wCmd = 0x8058;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public string account;
	public UInt64 roleUID;
	public Int32 resType;
	public Int32 change;
	public bool replace;
	public MsgHead msgHead = new MsgHead();

	public WA_ChangePlayerResourceReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// 182 = 85 + 60 for account + 8 for roleUID + 4 for resType + 4 for change + 20, which
		// leaves 1 byte for replace.
		return 182;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(60, account);
		msgHead.Write(roleUID);
		msgHead.Write(resType);
		msgHead.Write(change);
		// replace is the last field written, so any field added after it shifts nothing before it
		// but must still raise the 182 total.
		msgHead.Write(replace);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, 60, ref account);
		msgHead.Read(inByteArray, inLen, ref roleUID);
		msgHead.Read(inByteArray, inLen, ref resType);
		msgHead.Read(inByteArray, inLen, ref change);
		// Reads follow the write order exactly, ending with the bool.
		msgHead.Read(inByteArray, inLen, ref replace);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Result for 0x8058 under 0x8059, in the common 109-byte shape.
/// </summary>
public class AW_ChangePlayerResourceRst : MsgBase
{
	public const UInt16 wCmd = 0x8059;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 response_code;
	public MsgHead msgHead = new MsgHead();

	public AW_ChangePlayerResourceRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		return 109;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(response_code);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref response_code);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request under 0x805A. It shares WA_ChangePlayerResourceReq's leading layout up to roleUID, then
/// ends with a UInt32 sysID.
/// </summary>
public class WA_ResetSysForIDIPReq : MsgBase
{
	public const UInt16 wCmd = 0x805A;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public string account;
	public UInt64 roleUID;
	public UInt32 sysID;
	public MsgHead msgHead = new MsgHead();

	public WA_ResetSysForIDIPReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		// 177 = 85 + 60 for account + 8 for roleUID + 4 for sysID + 20.
		return 177;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(60, account);
		msgHead.Write(roleUID);
		msgHead.Write(sysID);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, 60, ref account);
		msgHead.Read(inByteArray, inLen, ref roleUID);
		msgHead.Read(inByteArray, inLen, ref sysID);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
/// <summary>
/// Result under 0x805B. Its name ends in Res rather than Rst, but its layout matches the other
/// 109-byte results.
/// </summary>
public class AW_ResetSysForIDIPRes : MsgBase
{
	public const UInt16 wCmd = 0x805B;
	public const bool isTCP = true;
	public string web_user;
	public string sn_code;
	public Int32 response_code;
	public MsgHead msgHead = new MsgHead();

	public AW_ResetSysForIDIPRes()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override UInt16 GetMsgLen()
	{
		return 109;
	}

	public override bool IsTcp(){return isTCP;}

	public override Byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);
		msgHead.Write(response_code);
		return msgHead.innerBuf;
	}

	/// <summary>
	/// Parses the two identity strings and then response_code, returning true as the other parsers
	/// do.
	/// </summary>
	public override bool FromByteArray(Byte[] inByteArray ,int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);
		msgHead.Read(inByteArray, inLen, ref response_code);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
