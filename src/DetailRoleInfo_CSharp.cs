/*
 * A player role's full record: the nested basic info and action points, current stats, money and
 * crystals, VIP, pet and skill counters, and other per-role counts. GetMsgLen adds the two nested
 * records' own lengths to the fixed widths of the flat fields.
 */
using System;

public class DetailRoleInfo_CSharp
{
	/// <summary>
	/// Created with the record so the nested info can be filled in place; its length is counted
	/// through BasicRoleInfo_CSharp.GetMsgLen.
	/// </summary>
	public BasicRoleInfo_CSharp basicInfo = new BasicRoleInfo_CSharp();
	public UInt32 curStr;
	public UInt32 curInt;
	public UInt32 curAgi;
	public UInt32 curCon;
	public UInt32 curExp;
	public UInt32 curMoney;
	public UInt32 curHp;
	public UInt32 curMp;
	public UInt32 maxHp;
	public UInt32 maxMp;
	public UInt32 glodNum;
	public UInt32 blueCrystal;
	public UInt32 redCrystal;
	public UInt32 prestigeVal;
	public UInt32 honorVal;
	public UInt32 knowledgeVal;
	public byte vipLev;
	public UInt32 vipCharged;
	public UInt32 skillPoint;
	public UInt32 dragonSummonedNum;
	public UInt32 dragonPill;
	public UInt32 dragonSoul;
	public UInt32 dragonSoulPiece;
	public byte bagNum;
	/// <summary>
	/// Created with the record; its length is counted through ActionPoint_CSharp.GetMsgLen.
	/// </summary>
	public ActionPoint_CSharp actionPoint = new ActionPoint_CSharp();
	public UInt32 validSweepTimes;
	public UInt32 reviveCoinNum;
	public int medalNum;
	public UInt32 leftPvpTimes;
	public byte unionFightMemerIndex;
	public UInt32 skillPoint2;
	public UInt32 crystalGatherLeftTimes;
	public byte curTitleID;
	public bool isFinish5Star;
	public UInt32 sacredSeal;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// basicInfo + 29 four-byte fields (116) + 5 one-byte fields (5) + actionPoint.
		return (ushort)(BasicRoleInfo_CSharp.GetMsgLen() + 121 + ActionPoint_CSharp.GetMsgLen());
	}
}
