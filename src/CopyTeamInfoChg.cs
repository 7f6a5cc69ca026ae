using System;

public class CopyTeamInfoChg
{
	public byte infoType;
	public UInt64 roleUID;
	public string roleOpenID;
	public string roleName;
	public int roleJob;
	public byte roleLevel;
	public PvpScoreInfoOfRole scoreMatchInfoOfRole = new PvpScoreInfoOfRole();

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 1 (infoType) + 8 (roleUID) + 35 (roleOpenID) + 26 (roleName) + 4 (roleJob) + 1 (roleLevel) +
		// the score info.
		return (ushort)(1 + 8 + 35 + 26 + 4 + 1 + PvpScoreInfoOfRole.GetMsgLen());
	}
}
