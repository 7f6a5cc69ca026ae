/*
 * One row of a PVP rank list, 41 bytes of its own plus PvpScoreInfoOfRole's 16, so 57;
 * pvpScoreInfo is created inline, so it is not null on a new instance.
 */
using System;

public class PvpRankInfoEle
{
	public Int32 srvGroupID;
	public string roleName;
	public UInt64 roleUID;
	public Byte roleClass;
	public Byte roleLev;
	public Byte scoreRank;
	public PvpScoreInfoOfRole pvpScoreInfo = new PvpScoreInfoOfRole();

	public static ushort GetMsgLen()
	{
		// srvGroupID 4 + roleName 26 + roleUID 8 + roleClass 1 + roleLev 1 + scoreRank 1 +
		// pvpScoreInfo.
		return (ushort)(4 + 26 + 8 + 1 + 1 + 1 + PvpScoreInfoOfRole.GetMsgLen());
	}
}
