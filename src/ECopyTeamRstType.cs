public enum ECopyTeamRstType
{
	/// <summary>
	/// Team result ids run from 0 to 29 with no gaps. Only 0 and 2 report a successful action, and
	/// 1 means still queued.
	/// </summary>
	ECopyTeamTeamEnterSuc = 0,	//队伍成功进入副本
	ECopyTeamTeamQueuing = 1,	//队伍排队中
	ECopyTeamTeamQuitSuc = 2,	//人退出队伍成功
	ECopyTeamQuitTeamFailedNotInTeam = 3,	//退出队伍失败， 根本不在队伍中
	ECopyTeamCancelTeamFailedAlreadyCreated = 4,	//取消组队失败， 已经创建出队伍了
	ECopyTeamCannotCreateMoreTeam = 5,	//不能创建更多队伍
	ECopyTeamAskForTeamNotEnoughEnergy = 6,	//请求组队失败， 精力不够
	ECopyTeamAskForTeamNotEnoughStone = 7,	//请求组队失败， 背包不够
	ECopyTeamAskForTeamUnknownError = 8,	//请求组队失败， 内部错误
	ECopyTeamCancelTeamFailedNotInLatentTeam = 9,	//取消组队失败， 不在潜在队伍中
	ECopyTeamCancelTeamFailedTeamTypeDismatch = 10,//取消组队失败，副本队伍类型错误
	ECopyTeamQuitTeamCopyTypeDismatch = 11,	//离开组队列表 类型不匹配 不能发此请求
	ECopyTeamAskForTeamInvalidCopyType = 12, //无效的副本类型
	ECopyTeamReconnEnterFailed = 13,  //重连失败 组队会话非法
	ECopyTeamAskForTeamInvalidTeamId = 14, //队伍id非法
	ECopyTeamAskForTeamAlreadyInTeam = 15, //无法发送请求 已经有队伍在潜在队伍列表里
	ECopyTeamAskForTeamTooFrequently = 16,	//队伍操作太频繁
	ECopyTeamAskForTeamNotEnoughChallenge = 17,	//挑战匹配次数不足
	ECopyTeamCancelTeamRejected = 18,			//离开队伍被拒绝
	ECopyTeamAskForTeamNotEnoughPvpTimes = 19,		//挑战PVP次数不足
	ECopyTeamAskForTeamSeasonPaused = 20,				//组队时赛季暂停
	ECopyTeamAskForTeamDevilSquareTimesLimit = 21,		//组队恶魔广场次数达到限制
	ECopyTeamAskForTeamBloodyCastleTimesLimit = 22,		//组队血色城堡次数达到限制
	ECopyTeamAskForTeamDevilSquareLevelLimit = 23,		//组队恶魔广场等级限制
	ECopyTeamPvpSoloFightSt=24,                         //强制退出Pvp队伍了
	ECopyTeamAskForTeamActivityMapFull = 25,							//活动地图已满
	ECopyTeamActivityTobeClosed = 26,									//活动即将关闭
	ECopyTeamAskForTeamPreCondFailed = 27,								//前置条件未达成
	ECopyTeamAskForTeamActivityNotOpen = 28,							//活动未开启
	/// <summary>
	/// 29 is the highest result in use, so new results take 30 or above.
	/// </summary>
	ECopyTeamAskForTeamSacredNotOpen = 29,							//活动未开启
}
