/// <summary>
/// Defines fixed-size messages, each pairing one command number with a set of fields and converting
/// them to bytes and back through its own MsgHead. To send, a caller constructs the message, sets
/// its fields and calls GetBytes, which first calls SetHead with the GetMsgLen total and the
/// class's wCmd, then writes the fields in a fixed order. To receive, FromByteArray reads the head
/// and then the same fields in that same order. Every GetMsgLen is 20 bytes more than its fields,
/// so 28 here is 20 plus the 8-byte roleID, and strings and arrays count at their full reserved
/// width. Every class answers IsTcp with true, and PrepareForResend passes resend handling to the
/// MsgHead.
/// </summary>
public class CGReturnToRoleSelect : MsgBase
{
	/// <summary>
	/// `new` hides MsgBase's wCmd. A const is resolved by the static type, so code that reads
	/// MsgBase.wCmd gets the base value. That is why SetHead below names CGReturnToRoleSelect.wCmd
	/// explicitly.
	/// </summary>
	public new const ushort wCmd = 182;
	/// <summary>
	/// This hides the base constant in the same way. Code that only holds a MsgBase reference
	/// learns the transport through the IsTcp override, not through this constant.
	/// </summary>
	public new const bool isTCP = true;
	
	public ulong roleID;

	/// <summary>
	/// Each message owns one MsgHead. GetBytes, FromByteArray and PrepareForResend all go through
	/// this instance, so header state carries over between calls on the same object.
	/// </summary>
	public MsgHead msgHead = new MsgHead();
	public CGReturnToRoleSelect()
	{
		// Runs once per new instance, before any field is assigned, so each constructed message
		// advances the key sequence exactly once on its own head.
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 20 plus 8 for the ulong roleID.
		return 28;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		// The head is set before any field is written, mirroring FromByteArray, which reads the
		// head first. It receives the whole 28-byte total, not just the 8 field bytes.
		msgHead.SetHead(GetMsgLen(), CGReturnToRoleSelect.wCmd);
		msgHead.Write(roleID);

		// The result is msgHead's innerBuf field itself, returned as it is after the writes.
		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		// arrOffset reaches only HeadFromByte. The field reads below pass no offset of their own,
		// so they must follow in exactly the order GetBytes wrote them.
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref roleID);

		return true;
	}
	public override void PrepareForResend()
	{
		// Touches only the head's resend sequence. Field values stay as they are, and the
		// constructor's IncKeyMsgSeq step is not repeated.
		msgHead.PrepareResendSeqID();
	}
}

public class GCRoleSelectRst : MsgBase
{
	public new const ushort wCmd = 7;
	public new const bool isTCP = true;
	
	public ulong roleID;
	public bool selectRst;

	public MsgHead msgHead = new MsgHead();
	public GCRoleSelectRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 29 is 20 plus 8 for roleID plus 1 for selectRst, so the bool counts as a single byte.
		return 29;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCRoleSelectRst.wCmd);
		msgHead.Write(roleID);
		// selectRst goes after roleID, matching the read order in FromByteArray. Reordering only
		// one of the two methods would read selectRst from roleID's bytes.
		msgHead.Write(selectRst);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref roleID);
		msgHead.Read(inByteArray, inLen, ref selectRst);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class CGEnterMap : MsgBase
{
	public new const ushort wCmd = 3;
	public new const bool isTCP = true;
	
	public uint mapID;
	public string playerName;

	public MsgHead msgHead = new MsgHead();
	public CGEnterMap()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 50 is 20 plus 4 for mapID plus the 26 bytes reserved for playerName. The name counts as
		// 26 bytes whatever its actual length.
		return 50;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), CGEnterMap.wCmd);
		msgHead.Write(mapID);
		// This 26 must match the width in the Read call and the 26 inside GetMsgLen. Changing one
		// without the others breaks the 50-byte total.
		msgHead.Write(26, playerName);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref mapID);
		msgHead.Read(inByteArray, inLen, 26, ref playerName);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCEnterMap : MsgBase
{
	public new const ushort wCmd = 16;
	public new const bool isTCP = true;
	
	public uint playerID;
	public uint mapID;
	public PosInMsg_CSharp pos = new PosInMsg_CSharp();
	public bool isSrvLogic;
	public bool isSrvSolo;
	public uint playerPetId;
	public string openID;

	public MsgHead msgHead = new MsgHead();
	public GCEnterMap()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// The 10 covers playerID and mapID at 4 bytes each plus the two bools at 1 byte each. Then
		// come the position's own length, 4 for playerPetId, 35 for openID and the fixed 20. A
		// change to PosInMsg_CSharp's length flows into this total on its own.
		return (ushort)(10 + PosInMsg_CSharp.GetMsgLen() + 4 + 35 + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCEnterMap.wCmd);
		msgHead.Write(playerID);
		msgHead.Write(mapID);
		// The bytes go out in a different order from the declarations: both bools precede pos here
		// and in FromByteArray. Where a new field lands on the wire is set by these two method
		// bodies, not by where it is declared.
		msgHead.Write(isSrvLogic);
		msgHead.Write(isSrvSolo);
		msgHead.Write(pos);
		msgHead.Write(playerPetId);
		// The 35-byte width for openID must agree with the 35 in GetMsgLen and with the Read
		// below.
		msgHead.Write(35, openID);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref playerID);
		msgHead.Read(inByteArray, inLen, ref mapID);
		msgHead.Read(inByteArray, inLen, ref isSrvLogic);
		msgHead.Read(inByteArray, inLen, ref isSrvSolo);
		// pos is read after the two bools, mirroring GetBytes exactly.
		msgHead.Read(inByteArray, inLen, ref pos);
		msgHead.Read(inByteArray, inLen, ref playerPetId);
		msgHead.Read(inByteArray, inLen, 35, ref openID);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class CGGoldenHallInfoReq : MsgBase
{
	public new const ushort wCmd = 17;
	public new const bool isTCP = true;
	
	public ulong selfRoleUID;

	public MsgHead msgHead = new MsgHead();
	public CGGoldenHallInfoReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 20 plus 8 for selfRoleUID.
		return 28;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), CGGoldenHallInfoReq.wCmd);
		msgHead.Write(selfRoleUID);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref selfRoleUID);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCGoldenHallInfoRst : MsgBase
{
	public new const ushort wCmd = 18;
	public new const bool isTCP = true;
	
	public GoldenHallInfo goldenHallInfo = new GoldenHallInfo();
	public uint guardPlayerID;
	public uint guardCtrlMonsterTypeID;
	public uint selfUnionContri;
	public uint selfContri;

	public MsgHead msgHead = new MsgHead();
	public GCGoldenHallInfoRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// GoldenHallInfo's length, four 4-byte uints and the fixed 20. Only the sum matters here;
		// the wire order is set in GetBytes.
		return (ushort)(GoldenHallInfo.GetMsgLen() + 4 + 4 + 4 + 4 + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCGoldenHallInfoRst.wCmd);
		// The nested goldenHallInfo goes first, ahead of the four uints, and FromByteArray reads
		// it first as well.
		msgHead.Write(goldenHallInfo);
		msgHead.Write(guardPlayerID);
		msgHead.Write(guardCtrlMonsterTypeID);
		msgHead.Write(selfUnionContri);
		msgHead.Write(selfContri);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref goldenHallInfo);
		msgHead.Read(inByteArray, inLen, ref guardPlayerID);
		msgHead.Read(inByteArray, inLen, ref guardCtrlMonsterTypeID);
		msgHead.Read(inByteArray, inLen, ref selfUnionContri);
		msgHead.Read(inByteArray, inLen, ref selfContri);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class CGGoldenHallThunderInfoReq : MsgBase
{
	public new const ushort wCmd = 785;
	public new const bool isTCP = true;
	
	/// <summary>
	/// nouse is still written and read as one byte, which is what makes the message 21 bytes
	/// instead of 20.
	/// </summary>
	public byte nouse;

	public MsgHead msgHead = new MsgHead();
	public CGGoldenHallThunderInfoReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		return 21;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), CGGoldenHallThunderInfoReq.wCmd);
		msgHead.Write(nouse);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref nouse);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCGoldenHallThunderInfoRst : MsgBase
{
	public new const ushort wCmd = 786;
	public new const bool isTCP = true;
	
	/// <summary>
	/// Fixed at 10 elements. GetMsgLen multiplies by 10 and the constructor loop fills 10, so all
	/// three must change together.
	/// </summary>
	public GoldenHallThunderDmgInfo[] thunderDmgInfo = new GoldenHallThunderDmgInfo[10];
	public uint canUseThunderTimes;

	public MsgHead msgHead = new MsgHead();
	public GCGoldenHallThunderInfoRst()
	{
		// Gives every slot its own fresh element, so all 10 counted elements exist as objects
		// before GetBytes or FromByteArray reaches the array.
		for (int iii=0; iii<10; iii++)
		{
			thunderDmgInfo[iii] = new GoldenHallThunderDmgInfo();
		}
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 4 for canUseThunderTimes, ten element lengths and the fixed 20. The inner ushort cast
		// wraps past 65535, so ten element lengths must stay under that limit. If an element were
		// 12 bytes, the total would be 4 + 120 + 20 = 144.
		return (ushort)(4 + (ushort)(10 * GoldenHallThunderDmgInfo.GetMsgLen()) + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCGoldenHallThunderInfoRst.wCmd);
		// canUseThunderTimes goes out before the array even though it is declared after it.
		// FromByteArray keeps the same order.
		msgHead.Write(canUseThunderTimes);
		msgHead.Write(thunderDmgInfo);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref canUseThunderTimes);
		msgHead.Read(inByteArray, inLen, ref thunderDmgInfo);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCGoldenHallFightEnd : MsgBase
{
	public new const ushort wCmd = 15;
	public new const bool isTCP = true;
	
	public bool isGuardSucceed;
	public uint guardUnionID;
	public string guardUnionName;

	public MsgHead msgHead = new MsgHead();
	public GCGoldenHallFightEnd()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 51 is 20 plus 1 for isGuardSucceed, 4 for guardUnionID and 26 for guardUnionName.
		return 51;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCGoldenHallFightEnd.wCmd);
		msgHead.Write(isGuardSucceed);
		msgHead.Write(guardUnionID);
		// The 26-byte width is the same one CGEnterMap uses for playerName, and it matches this
		// class's GetMsgLen.
		msgHead.Write(26, guardUnionName);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref isGuardSucceed);
		msgHead.Read(inByteArray, inLen, ref guardUnionID);
		msgHead.Read(inByteArray, inLen, 26, ref guardUnionName);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class CGGoldenHallUseThunderReq : MsgBase
{
	public new const ushort wCmd = 2006;
	public new const bool isTCP = true;
	
	public byte unusedArg;

	public MsgHead msgHead = new MsgHead();
	public CGGoldenHallUseThunderReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 21 is 20 plus unusedArg's single byte, which is written and read like any other field.
		return 21;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), CGGoldenHallUseThunderReq.wCmd);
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

public class GCGoldenHallUseThunderRst : MsgBase
{
	public new const ushort wCmd = 2007;
	public new const bool isTCP = true;
	
	public uint errorCode;
	public uint remainTimes;

	public MsgHead msgHead = new MsgHead();
	public GCGoldenHallUseThunderRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 28 is 20 plus 4 each for errorCode and remainTimes.
		return 28;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCGoldenHallUseThunderRst.wCmd);
		msgHead.Write(errorCode);
		msgHead.Write(remainTimes);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref errorCode);
		msgHead.Read(inByteArray, inLen, ref remainTimes);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCCrystalGatherCrystalInfo : MsgBase
{
	public new const ushort wCmd = 794;
	public new const bool isTCP = true;
	
	public int notiReason;
	public CrystalGatherCrystalInfo[] crystalArray = new CrystalGatherCrystalInfo[10];
	/// <summary>
	/// validEleNum travels ahead of crystalArray on the wire. Nothing in this class ties it to the
	/// array: all 10 elements are written and read whatever value it holds.
	/// </summary>
	public uint validEleNum;

	public MsgHead msgHead = new MsgHead();
	public GCCrystalGatherCrystalInfo()
	{
		// Fills all 10 slots so the array matches the 10 elements GetMsgLen counts before any
		// serialization.
		for (int iii=0; iii<10; iii++)
		{
			crystalArray[iii] = new CrystalGatherCrystalInfo();
		}
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 8 covers notiReason and validEleNum at 4 bytes each, plus ten element lengths and the
		// 20. The inner cast wraps past 65535 as in the thunder reply.
		return (ushort)(8 + (ushort)(10 * CrystalGatherCrystalInfo.GetMsgLen()) + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCCrystalGatherCrystalInfo.wCmd);
		msgHead.Write(notiReason);
		// validEleNum is written second, before the array it sits after in the declarations, and
		// FromByteArray reads it in the same slot.
		msgHead.Write(validEleNum);
		msgHead.Write(crystalArray);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref notiReason);
		msgHead.Read(inByteArray, inLen, ref validEleNum);
		msgHead.Read(inByteArray, inLen, ref crystalArray);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class CGCrystalGatherOpReq : MsgBase
{
	public new const ushort wCmd = 790;
	public new const bool isTCP = true;
	
	public int opType;
	public uint opTgtID;
	public int opTgtMode;
	public PosInMsg_CSharp curPos = new PosInMsg_CSharp();

	public MsgHead msgHead = new MsgHead();
	public CGCrystalGatherOpReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 12 covers opType, opTgtID and opTgtMode at 4 bytes each, then the position's length and
		// the 20. Here the write order does follow the declaration order.
		return (ushort)(12 + PosInMsg_CSharp.GetMsgLen() + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), CGCrystalGatherOpReq.wCmd);
		msgHead.Write(opType);
		msgHead.Write(opTgtID);
		msgHead.Write(opTgtMode);
		// curPos goes last and is read last in FromByteArray.
		msgHead.Write(curPos);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref opType);
		msgHead.Read(inByteArray, inLen, ref opTgtID);
		msgHead.Read(inByteArray, inLen, ref opTgtMode);
		msgHead.Read(inByteArray, inLen, ref curPos);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCCrystalGatherOpRst : MsgBase
{
	public new const ushort wCmd = 791;
	public new const bool isTCP = true;
	
	public int crystalSceneOpErrorCode;
	public uint extraInfo;

	public MsgHead msgHead = new MsgHead();
	public GCCrystalGatherOpRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 28 is 20 plus 4 each for crystalSceneOpErrorCode and extraInfo.
		return 28;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCCrystalGatherOpRst.wCmd);
		msgHead.Write(crystalSceneOpErrorCode);
		msgHead.Write(extraInfo);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref crystalSceneOpErrorCode);
		msgHead.Read(inByteArray, inLen, ref extraInfo);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCCrystalGatherPlayerInfo : MsgBase
{
	public new const ushort wCmd = 793;
	public new const bool isTCP = true;
	
	public int notiReason;
	public PlayerCrystalGatherInfo playerCrystalGatherInfo = new PlayerCrystalGatherInfo();

	public MsgHead msgHead = new MsgHead();
	public GCCrystalGatherPlayerInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 4 for notiReason, then PlayerCrystalGatherInfo's own length and the 20.
		return (ushort)(4 + PlayerCrystalGatherInfo.GetMsgLen() + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCCrystalGatherPlayerInfo.wCmd);
		msgHead.Write(notiReason);
		msgHead.Write(playerCrystalGatherInfo);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref notiReason);
		msgHead.Read(inByteArray, inLen, ref playerCrystalGatherInfo);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCPlayerAppear : MsgBase
{
	public new const ushort wCmd = 19;
	public new const bool isTCP = true;
	
	public RemotePlayerInfo playerInfo = new RemotePlayerInfo();
	/// <summary>
	/// Three slots, matching the 3 in GetMsgLen and the constructor loop; all three are sent
	/// whether or not they are filled with real data.
	/// </summary>
	public PetData[] playerPetInfo = new PetData[3];
	public uint petCurHp;
	public uint playerPetId;

	public MsgHead msgHead = new MsgHead();
	public GCPlayerAppear()
	{
		for (int iii=0; iii<3; iii++)
		{
			playerPetInfo[iii] = new PetData();
		}
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// The three pets count as 3 times PetData's length, cast to ushort on its own before the
		// sum. The trailing 4 + 4 are petCurHp and playerPetId.
		return (ushort)(RemotePlayerInfo.GetMsgLen() + (ushort)(3 * PetData.GetMsgLen()) + 4 + 4 + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCPlayerAppear.wCmd);
		msgHead.Write(playerInfo);
		// The pet array sits between playerInfo and the two uints, in the same position
		// FromByteArray reads it.
		msgHead.Write(playerPetInfo);
		msgHead.Write(petCurHp);
		msgHead.Write(playerPetId);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref playerInfo);
		msgHead.Read(inByteArray, inLen, ref playerPetInfo);
		msgHead.Read(inByteArray, inLen, ref petCurHp);
		msgHead.Read(inByteArray, inLen, ref playerPetId);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCPlayerDisappear : MsgBase
{
	public new const ushort wCmd = 20;
	public new const bool isTCP = true;
	
	public uint playerID;

	public MsgHead msgHead = new MsgHead();
	public GCPlayerDisappear()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 24 is 20 plus 4 for playerID.
		return 24;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCPlayerDisappear.wCmd);
		msgHead.Write(playerID);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref playerID);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCMobileErrorVersion : MsgBase
{
	public new const ushort wCmd = 180;
	public new const bool isTCP = true;
	
	public byte nullArg;

	public MsgHead msgHead = new MsgHead();
	public GCMobileErrorVersion()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 21 is 20 plus nullArg's single byte. The message carries no other data beyond its
		// command number.
		return 21;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCMobileErrorVersion.wCmd);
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

public class CGMobileGETUIClientInfo : MsgBase
{
	public new const ushort wCmd = 181;
	public new const bool isTCP = true;
	
	public string gtAppId;
	public string gtClientId;

	public MsgHead msgHead = new MsgHead();
	public CGMobileGETUIClientInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 148 is 20 plus two 64-byte string slots, so each id occupies its full 64 bytes on the
		// wire.
		return 148;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), CGMobileGETUIClientInfo.wCmd);
		msgHead.Write(64, gtAppId);
		// gtClientId follows gtAppId at the same 64-byte width, and both widths also appear in the
		// Read calls.
		msgHead.Write(64, gtClientId);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 64, ref gtAppId);
		msgHead.Read(inByteArray, inLen, 64, ref gtClientId);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCRoleDetailInfo : MsgBase
{
	public new const ushort wCmd = 32;
	public new const bool isTCP = true;
	
	public ulong roleID;
	public uint ticksToRebirth;
	public DetailRoleInfo_CSharp detailRoleInfo = new DetailRoleInfo_CSharp();
	public RoleInGroupPvpInfo inGroupPvpInfo = new RoleInGroupPvpInfo();
	public int crossBattleGroupType;

	public MsgHead msgHead = new MsgHead();
	public GCRoleDetailInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 12 is roleID's 8 bytes plus ticksToRebirth's 4. After the two nested structures come 4
		// for crossBattleGroupType and the 20.
		return (ushort)(12 + DetailRoleInfo_CSharp.GetMsgLen() + RoleInGroupPvpInfo.GetMsgLen() + 4 + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCRoleDetailInfo.wCmd);
		msgHead.Write(roleID);
		msgHead.Write(ticksToRebirth);
		// detailRoleInfo goes before inGroupPvpInfo, so their relative order here and in
		// FromByteArray must stay matched.
		msgHead.Write(detailRoleInfo);
		msgHead.Write(inGroupPvpInfo);
		msgHead.Write(crossBattleGroupType);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref roleID);
		msgHead.Read(inByteArray, inLen, ref ticksToRebirth);
		msgHead.Read(inByteArray, inLen, ref detailRoleInfo);
		msgHead.Read(inByteArray, inLen, ref inGroupPvpInfo);
		msgHead.Read(inByteArray, inLen, ref crossBattleGroupType);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class CGTimeAdjust : MsgBase
{
	public new const ushort wCmd = 54;
	public new const bool isTCP = true;
	
	public ushort adjustID;

	public MsgHead msgHead = new MsgHead();
	public CGTimeAdjust()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 22 is 20 plus 2 for the ushort adjustID.
		return 22;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), CGTimeAdjust.wCmd);
		msgHead.Write(adjustID);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref adjustID);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCTimeAdjust : MsgBase
{
	/// <summary>
	/// Shares CGTimeAdjust's fields and 22-byte length. Within these two classes, only the command
	/// number differs, 55 here against 54 there.
	/// </summary>
	public new const ushort wCmd = 55;
	public new const bool isTCP = true;
	
	public ushort adjustID;

	public MsgHead msgHead = new MsgHead();
	public GCTimeAdjust()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		return 22;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCTimeAdjust.wCmd);
		msgHead.Write(adjustID);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref adjustID);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class CGTimeBiasSel : MsgBase
{
	public new const ushort wCmd = 56;
	public new const bool isTCP = true;
	
	public ushort adjustID;
	public uint maxError;

	public MsgHead msgHead = new MsgHead();
	public CGTimeBiasSel()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 26 is 20 plus 2 for adjustID and 4 for maxError.
		return 26;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), CGTimeBiasSel.wCmd);
		msgHead.Write(adjustID);
		msgHead.Write(maxError);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref adjustID);
		msgHead.Read(inByteArray, inLen, ref maxError);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCTimeBiasInfo : MsgBase
{
	public new const ushort wCmd = 57;
	public new const bool isTCP = true;
	
	public uint srvBiasTick;
	public ulong srvBiasTime;

	public MsgHead msgHead = new MsgHead();
	public GCTimeBiasInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 32 is 20 plus 4 for srvBiasTick and 8 for the ulong srvBiasTime.
		return 32;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCTimeBiasInfo.wCmd);
		msgHead.Write(srvBiasTick);
		msgHead.Write(srvBiasTime);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref srvBiasTick);
		msgHead.Read(inByteArray, inLen, ref srvBiasTime);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class CGKeepAlive : MsgBase
{
	public new const ushort wCmd = 65;
	public new const bool isTCP = true;
	
	public uint keepAliveInfo;
	public uint keepAliveExt;

	public MsgHead msgHead = new MsgHead();
	public CGKeepAlive()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 28 is 20 plus 4 each for keepAliveInfo and keepAliveExt.
		return 28;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), CGKeepAlive.wCmd);
		msgHead.Write(keepAliveInfo);
		msgHead.Write(keepAliveExt);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref keepAliveInfo);
		msgHead.Read(inByteArray, inLen, ref keepAliveExt);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class GCEchoKeepAlive : MsgBase
{
	public new const ushort wCmd = 66;
	public new const bool isTCP = true;
	
	public uint keepAliveInfo;

	public MsgHead msgHead = new MsgHead();
	public GCEchoKeepAlive()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 24 is 20 plus 4: only keepAliveInfo is carried, with no counterpart to CGKeepAlive's
		// keepAliveExt.
		return 24;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), GCEchoKeepAlive.wCmd);
		msgHead.Write(keepAliveInfo);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref keepAliveInfo);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class CSUdpInfo : MsgBase
{
	/// <summary>
	/// 39028 still fits the ushort range, so the constant compiles as a command number like the
	/// smaller ones.
	/// </summary>
	public new const ushort wCmd = 39028;
	/// <summary>
	/// Despite the udp-named fields, this message is marked for TCP: both this constant and the
	/// IsTcp override say true.
	/// </summary>
	public new const bool isTCP = true;
	
	public uint udpSelfClientID;
	public uint udpSelfCheckInfo;

	public MsgHead msgHead = new MsgHead();
	public CSUdpInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 28 is 20 plus 4 each for udpSelfClientID and udpSelfCheckInfo.
		return 28;
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override byte[] GetBytes() 
	{
		msgHead.SetHead(GetMsgLen(), CSUdpInfo.wCmd);
		msgHead.Write(udpSelfClientID);
		msgHead.Write(udpSelfCheckInfo);

		return msgHead.innerBuf;
	}
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref udpSelfClientID);
		msgHead.Read(inByteArray, inLen, ref udpSelfCheckInfo);

		return true;
	}
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
