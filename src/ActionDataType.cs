/// <summary>
///记录任务类型
/// 插入代码的导表工具自动生成
/// </summary>
public enum ActionDataType
{
	/// <summary>
	/// Zero means no step, and steps 1 through 12 follow in order with no gaps.
	/// </summary>
	None = 0,
	StartClient = 1,
	DownLoadCDN = 2,
	LoadingRes = 3,
	SERVER_LIST = 4,
	LoginUI = 5,
	GuestLogin = 6,
	FBLogin = 7,
	SelectRole = 8,
	SelectRoleSuc = 9,
	CompletedLucica = 10,
	CreateRoleName = 11,
	EnterMainUI = 12,
}
