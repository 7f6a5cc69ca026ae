/*
 * An account lookup result: server group, account name, creation and login times, five role ids
 * and names, and the chat and login lock end times. The constructor fills all five name slots, so
 * none of them is null.
 */
using System;

public class GMQryAccountInfoRst
{
	public Int32 srvGrpId;
	public string accountName;
	public string createDate;
	public string inGameTime;
	public string outGameTime;
	public UInt32 accountUid;
	public UInt64[] arrayRoleUid = new UInt64[5];
	public GMRoleNameInAccountInfoRst[] roleNameList = new GMRoleNameInAccountInfoRst[5];
	public UInt32 lockChatEndTime;
	public UInt32 lockLoginEndTime;

	public GMQryAccountInfoRst()
	{
		for (int i = 0; i < 5; i++)
		{
			roleNameList[i] = new GMRoleNameInAccountInfoRst();
		}
	}

	public static ushort GetMsgLen()
	{
		// 4 + 60 + 20 + 20 + 20 + 4 + 5 * 8 + 5 * 26 + 4 + 4 = 306.
		return (ushort)(4 + 60 + 20 + 20 + 20 + 4 + 5 * 8 + 5 * GMRoleNameInAccountInfoRst.GetMsgLen() + 4 + 4);
	}
}
