/*
 * A role lookup result: server group, role id, names, job, level, exp, currencies, union data,
 * wing and guardian data, login totals and VIP level. GetMsgLen adds the wing and guardian
 * records' own lengths to the fixed widths.
 */
using System;

public class GMQryRoleInfoRst_BasicInfo
{
	public Int32 srvGrpId;
	public UInt64 roleUid;
	public string roleName;
	public string accountName;
	public Int32 job;
	public Byte level;
	public UInt32 exp;
	public UInt32 goldNum;
	public UInt32 redCrystal;
	public UInt32 blueCrystal;
	public UInt32 honoursNum;
	public UInt32 knowledgeVal;
	public UInt32 unionID;
	public UInt32 union_enterleave_time;
	/// <summary>
	/// Both nested records are created with the result so they can be filled in place.
	/// </summary>
	public WingData wingData = new WingData();
	public GuardianData guardianData = new GuardianData();
	public UInt32 playerSeen;
	public UInt32 totalOfLoginTime;
	public UInt32 lastLogoutTime;
	public Byte vipLv;

	public static ushort GetMsgLen()
	{
		// 4 + 8 + 26 + 60 + 4 + 1 + 8 * 4 + wingData + guardianData (7) + 4 + 4 + 4 + 1.
		return (ushort)(4 + 8 + 26 + 60 + 4 + 1 + 8 * 4 + WingData.GetMsgLen() + GuardianData.GetMsgLen() + 4 + 4 + 4 + 1);
	}
}
