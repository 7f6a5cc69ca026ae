public enum ECopyTeamReqType
{
	/// <summary>
	/// Team request kinds, from 0 to 2, in the order ask, cancel, quit.
	/// </summary>
	ECopyTeamAskForTeam = 0,	//邀请快速组队
	ECopyTeamCancelAskForTeam = 1,	//取消快速组队
	ECopyTeamQuitTeam = 2,	//退出队伍
}
