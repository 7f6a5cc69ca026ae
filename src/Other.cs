/// <summary>
/// Defines request and reply classes for command 780 and for commands 832 to 857, each deriving
/// from MsgBase and owning its own MsgHead. Every class follows the same cycle. The constructor
/// calls IncKeyMsgSeq. GetBytes stamps the head with the GetMsgLen value and the command code and
/// then writes the fields in a fixed order. FromByteArray reads the head and then the fields in
/// that same order. Each length is a 20-byte head plus the field sizes: 1 per bool, 2 per ushort, 4
/// per int or uint, and 8 per ulong. Arrays and nested records add their element count times the
/// nested GetMsgLen.
/// </summary>
public class CGFindUnionNameByUnionIDReq : MsgBase
{
	public const ushort wCmd = 832;
	public const bool isTCP = true;

	/// <summary>
	/// Holds exactly ten IDs. GetMsgLen counts 10 × 4 = 40 bytes for them, so an array of any other
	/// length would no longer match the declared size.
	/// </summary>
	public uint[] unionIDList = new uint[10];
	public MsgHead msgHead = new MsgHead();

	/// <summary>
	/// Runs once per instance, including instances created only to decode incoming bytes.
	/// </summary>
	public CGFindUnionNameByUnionIDReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 60 = a 20-byte head plus 10 uints of 4 bytes each.
		return 60;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		// The head takes its length from GetMsgLen before any field is written, so that value must
		// already count every field that follows.
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(unionIDList);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		// Only HeadFromByte receives arrOffset; the field reads after it pass just the array and
		// inLen.
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref unionIDList);
		// Returns true in every case; this method itself never compares inLen with GetMsgLen.
		return true;
	}

	public override void PrepareForResend()
	{
		// Changes no field of this class; the only call is msgHead.PrepareResendSeqID.
		msgHead.PrepareResendSeqID();
	}
}
public class GCFindUnionNameByUnionIDRes : MsgBase
{
	public const ushort wCmd = 833;
	public const bool isTCP = true;

	public FindUnionNameByUnionIDResStruct[] resultList = new FindUnionNameByUnionIDResStruct[10];
	public MsgHead msgHead = new MsgHead();

	public GCFindUnionNameByUnionIDRes()
	{
		// Gives each of the ten slots its own instance, so none is null when GetBytes writes them
		// or FromByteArray reads into them. The count 10 must match both the array size and the 10
		// in GetMsgLen.
		for(int i=0; i<10; i++){ resultList[i] = new FindUnionNameByUnionIDResStruct(); }
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// Ten nested records plus the head. The ushort cast keeps only the low 16 bits, so the
		// total has to stay below 65536.
		return (ushort)((10 * FindUnionNameByUnionIDResStruct.GetMsgLen()) + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(resultList);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		// Because the array is passed by ref, resultList holds whatever array Read leaves there
		// after decoding.
		msgHead.Read(inByteArray,inLen, ref resultList);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class CGUseGoldenHandReq : MsgBase
{
	public const ushort wCmd = 834;
	public const bool isTCP = true;

	//!本次所欲使用的次数
	public uint useNum;
	//!程序内部调用
	public bool init;
	//!是否使用免费使用机会
	public bool isFree;
	public MsgHead msgHead = new MsgHead();

	public CGUseGoldenHandReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 26 = 20 + 4 for useNum + 1 each for init and isFree.
		return 26;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// The order useNum, init, isFree must match the three Reads in FromByteArray and the
		// peer's layout.
		msgHead.Write(useNum);
		msgHead.Write(init);
		msgHead.Write(isFree);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref useNum);
		msgHead.Read(inByteArray,inLen, ref init);
		msgHead.Read(inByteArray,inLen, ref isFree);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCUseGoldenHandRes : MsgBase
{
	public const ushort wCmd = 835;
	public const bool isTCP = true;

	//!剩余次数
	public uint remainUseNum;
	//!每次使用的奖励光灵列表
	public GoldenHandResStruct[] resultList = new GoldenHandResStruct[10];
	//!本次使用掏宝次数
	public uint loopNum;
	//!程序内部调用
	public bool init;
	public MsgHead msgHead = new MsgHead();

	public GCUseGoldenHandRes()
	{
		// Fills all ten slots before use; the loop bound must stay equal to the array size and to
		// the 10 in GetMsgLen.
		for(int i=0; i<10; i++){ resultList[i] = new GoldenHandResStruct(); }
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// The terms follow the write order: remainUseNum 4, ten result records, loopNum 4, init 1,
		// then the 20-byte head. For example, a 12-byte record would give 4 + 120 + 4 + 1 + 20 =
		// 149.
		return (ushort)(4 + (10 * GoldenHandResStruct.GetMsgLen()) + 4 + 1 + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(remainUseNum);
		// The array sits between the two uints, so a reader must pass over all ten records before
		// it reaches loopNum.
		msgHead.Write(resultList);
		msgHead.Write(loopNum);
		msgHead.Write(init);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref remainUseNum);
		msgHead.Read(inByteArray,inLen, ref resultList);
		// Reading loopNum relies on resultList having consumed exactly ten records just before it.
		msgHead.Read(inByteArray,inLen, ref loopNum);
		msgHead.Read(inByteArray,inLen, ref init);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCPlayerSceneLoadedAck : MsgBase
{
	public const ushort wCmd = 780;
	public const bool isTCP = true;

	//!占位用，服务器无需该信息
	public uint reserved;
	public MsgHead msgHead = new MsgHead();

	public GCPlayerSceneLoadedAck()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 24 = head plus the 4-byte reserved field. The placeholder still takes its bytes on the
		// wire, so removing it would change the length.
		return 24;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(reserved);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref reserved);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCPlayerQteRewardList : MsgBase
{
	public const ushort wCmd = 836;
	public const bool isTCP = true;

	/// <summary>
	/// The declaration order of fields does not set the wire layout; only the order of the Write
	/// and Read calls does.
	/// </summary>
	public MsgHead msgHead = new MsgHead();
	//!竞技场奖励
	public PlayerQteReward[] raceItemArr = new PlayerQteReward[20];
	//!常规QTE奖励
	public PlayerQteReward[] genralItemArr = new PlayerQteReward[20];

	public GCPlayerQteRewardList()
	{
		// Both arrays get twenty fresh records each, so no slot is null when it is encoded or
		// decoded.
		for(int i=0; i<20; i++){ raceItemArr[i] = new PlayerQteReward(); }
		for(int i=0; i<20; i++){ genralItemArr[i] = new PlayerQteReward(); }
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// Two arrays of 20 records plus the head, which is 40 × record length + 20.
		return (ushort)((20 * PlayerQteReward.GetMsgLen()) + (20 * PlayerQteReward.GetMsgLen()) + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// Race rewards go first and general rewards second. FromByteArray reads them in the same
		// order, so swapping either pair would mix the two lists.
		msgHead.Write(raceItemArr);
		msgHead.Write(genralItemArr);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref raceItemArr);
		msgHead.Read(inByteArray,inLen, ref genralItemArr);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class CGBroadcastWorldBossStatus : MsgBase
{
	/// <summary>
	/// 838 is one above the reply code 837, so here the request does not have the lower number of
	/// the pair.
	/// </summary>
	public const ushort wCmd = 838;
	public const bool isTCP = true;

	//!可有可无参数
	public bool other;
	public MsgHead msgHead = new MsgHead();

	public CGBroadcastWorldBossStatus()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 21 = head plus the one byte of the bool, the only body field.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(other);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref other);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCBroadcastWorldBossStatus : MsgBase
{
	public const ushort wCmd = 837;
	public const bool isTCP = true;

	public uint worldBossID;
	//!0不开启，1开启，2战斗中,3已结束
	public int worldBossStatus;
	//!小于当前时间: 开启：结束时间,关闭:开启时间,大于当前时间：下次世界BOSS开放时间
	public ulong time;
	public MsgHead msgHead = new MsgHead();

	public GCBroadcastWorldBossStatus()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 36 = 20 + 4 for worldBossID + 4 for worldBossStatus + 8 for the ulong time.
		return 36;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(worldBossID);
		msgHead.Write(worldBossStatus);
		// time is written last, as 8 bytes, and it is also read last.
		msgHead.Write(time);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref worldBossID);
		msgHead.Read(inByteArray,inLen, ref worldBossStatus);
		msgHead.Read(inByteArray,inLen, ref time);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class CGAddActionPointByCrystal : MsgBase
{
	public const ushort wCmd = 839;
	public const bool isTCP = true;

	//!可有可无
	public bool other;
	public MsgHead msgHead = new MsgHead();

	public CGAddActionPointByCrystal()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// The body is the single bool, so the length is the head plus 1.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(other);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref other);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCAddActionPointByCrystal : MsgBase
{
	public const ushort wCmd = 840;
	public const bool isTCP = true;

	//!使用体力之风结果
	public int result;
	public MsgHead msgHead = new MsgHead();

	public GCAddActionPointByCrystal()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 24 = head plus the 4-byte int result.
		return 24;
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
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref result);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class CGGetAddActionPointStatusReq : MsgBase
{
	public const ushort wCmd = 841;
	public const bool isTCP = true;

	//!占位用
	public bool other;
	public MsgHead msgHead = new MsgHead();

	public CGGetAddActionPointStatusReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// Same 21-byte layout as the other one-bool requests: head plus a single byte.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(other);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref other);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCGetAddActionPointStatusRes : MsgBase
{
	public const ushort wCmd = 842;
	public const bool isTCP = true;

	public uint alreadyUseNum;
	public MsgHead msgHead = new MsgHead();

	public GCGetAddActionPointStatusRes()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 24 = head plus alreadyUseNum as a 4-byte uint.
		return 24;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(alreadyUseNum);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref alreadyUseNum);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class CGGetSignDailySysInfoReq : MsgBase
{
	public const ushort wCmd = 844;
	public const bool isTCP = true;

	//!可有可无
	public bool other;
	public MsgHead msgHead = new MsgHead();

	public CGGetSignDailySysInfoReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(other);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref other);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCGetSignDailySysInfoRes : MsgBase
{
	public const ushort wCmd = 845;
	public const bool isTCP = true;

	public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Created up front, so GetBytes and FromByteArray have an object to write from or read into.
	/// </summary>
	public SignDailySys signDailySys = new SignDailySys();

	public GCGetSignDailySysInfoRes()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// One nested record plus the head; no other field is counted.
		return (ushort)(SignDailySys.GetMsgLen() + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(signDailySys);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref signDailySys);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class CGGetSignGiftReq : MsgBase
{
	public const ushort wCmd = 846;
	public const bool isTCP = true;

	//!可有可无
	public bool other;
	public MsgHead msgHead = new MsgHead();

	public CGGetSignGiftReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// Only the one-byte bool follows the head.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(other);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref other);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCGetSignGiftRes : MsgBase
{
	public const ushort wCmd = 847;
	public const bool isTCP = true;

	//!是否成功指取基础周礼品
	public bool alreadyReceiveBaseGift;
	//!是否成功指取VIP礼品
	public bool alreadyReceiveVipGift;
	//!客户端提示文件ID
	public int result;
	public MsgHead msgHead = new MsgHead();

	public GCGetSignGiftRes()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 26 = 20 + 1 + 1 + 4. The two bools come before the int in both Write and Read, so the
		// int does not begin at a 4-byte boundary after the head.
		return 26;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(alreadyReceiveBaseGift);
		msgHead.Write(alreadyReceiveVipGift);
		msgHead.Write(result);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref alreadyReceiveBaseGift);
		msgHead.Read(inByteArray,inLen, ref alreadyReceiveVipGift);
		msgHead.Read(inByteArray,inLen, ref result);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class CGGetRewardToReachLevelInfo : MsgBase
{
	public const ushort wCmd = 848;
	public const bool isTCP = true;

	//!可有可无
	public bool other;
	public MsgHead msgHead = new MsgHead();

	public CGGetRewardToReachLevelInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(other);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref other);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCGetRewardToReachLevelInfo : MsgBase
{
	public const ushort wCmd = 849;
	public const bool isTCP = true;

	public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Created at construction so the nested Write and Read always have an instance.
	/// </summary>
	public RewardToReachLevel info = new RewardToReachLevel();

	public GCGetRewardToReachLevelInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// Length of one nested record plus the 20-byte head.
		return (ushort)(RewardToReachLevel.GetMsgLen() + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(info);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref info);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class CGReceiveReachLevelGiftReq : MsgBase
{
	public const ushort wCmd = 850;
	public const bool isTCP = true;

	//!领取的等级礼包ID
	public uint giftID;
	public MsgHead msgHead = new MsgHead();

	public CGReceiveReachLevelGiftReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 24 = head plus the 4-byte giftID.
		return 24;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(giftID);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref giftID);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCReceiveReachLevelGiftRes : MsgBase
{
	public const ushort wCmd = 851;
	public const bool isTCP = true;

	//!领取结果
	public int result;
	public MsgHead msgHead = new MsgHead();

	public GCReceiveReachLevelGiftRes()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 24 = head plus the 4-byte int result.
		return 24;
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
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref result);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class CGCopyLevelStatusReq : MsgBase
{
	/// <summary>
	/// 853 is above the reply's 852, so the order is reversed compared with most pairs here.
	/// </summary>
	public const ushort wCmd = 853;
	public const bool isTCP = true;

	//!可有可无参数
	public bool other;
	public MsgHead msgHead = new MsgHead();

	public CGCopyLevelStatusReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(other);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref other);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCCopyLevelStatusRes : MsgBase
{
	public const ushort wCmd = 852;
	public const bool isTCP = true;

	public MsgHead msgHead = new MsgHead();
	//!等级ID
	public uint[] playerCopyLevelID = new uint[20];
	//!等级状态
	public PlayerLevelStruct[] playerLevelState = new PlayerLevelStruct[20];

	public GCCopyLevelStatusRes()
	{
		// Only the record array is filled here. The uint array needs no loop because its elements
		// start at 0.
		for(int i=0; i<20; i++){ playerLevelState[i] = new PlayerLevelStruct(); }
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 80 = 20 IDs × 4 bytes. Then come 20 state records and the 20-byte head.
		return (ushort)(80 + (20 * PlayerLevelStruct.GetMsgLen()) + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// All IDs are written as one block before all states, so entry i of each array refers to
		// the same position rather than being interleaved.
		msgHead.Write(playerCopyLevelID);
		msgHead.Write(playerLevelState);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref playerCopyLevelID);
		msgHead.Read(inByteArray,inLen, ref playerLevelState);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class CGAddCopyChallnegeNumReq : MsgBase
{
	public const ushort wCmd = 854;
	public const bool isTCP = true;

	//!副本等级ID(客户端可以使用playerLevelState数组中客户端本地索引)
	public ushort playerCopyLevelIDInLevelList;
	public MsgHead msgHead = new MsgHead();

	public CGAddCopyChallnegeNumReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 22 = head plus the 2-byte ushort.
		return 22;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(playerCopyLevelIDInLevelList);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		// Only 2 bytes follow the head, so the ID carried here must fit in 0 to 65535.
		msgHead.Read(inByteArray,inLen, ref playerCopyLevelIDInLevelList);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCAddCopyChallnegeNumRes : MsgBase
{
	public const ushort wCmd = 855;
	public const bool isTCP = true;

	//!是否成功
	public bool isSuccess;
	public MsgHead msgHead = new MsgHead();

	public GCAddCopyChallnegeNumRes()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// 21 = head plus the one-byte isSuccess.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(isSuccess);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref isSuccess);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class CGGetDailyTaskListReq : MsgBase
{
	public const ushort wCmd = 856;
	public const bool isTCP = true;

	//!可有可无
	public bool other;
	public MsgHead msgHead = new MsgHead();

	public CGGetDailyTaskListReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// Head plus the single one-byte bool.
		return 21;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(other);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref other);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
public class GCGetDailyTaskListRes : MsgBase
{
	public const ushort wCmd = 857;
	public const bool isTCP = true;

	public MsgHead msgHead = new MsgHead();
	public DailyTaskList dailyTaskList = new DailyTaskList();
	public int result;

	public GCGetDailyTaskListRes()
	{
		msgHead.IncKeyMsgSeq();
	}
	public override ushort GetMsgLen()
	{
		// The nested list, then 4 bytes for result, then the head.
		return (ushort)(DailyTaskList.GetMsgLen() + 4 + 20);
	}

	public override bool IsTcp()
	{
		return isTCP;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// The list goes before result, so result is decoded only after the whole nested list has
		// been read.
		msgHead.Write(dailyTaskList);
		msgHead.Write(result);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray,arrOffset,inLen);
		msgHead.Read(inByteArray,inLen, ref dailyTaskList);
		msgHead.Read(inByteArray,inLen, ref result);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
