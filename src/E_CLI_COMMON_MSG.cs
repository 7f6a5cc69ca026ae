/// <summary>
/// Message IDs for common client prompts; each group of enums uses its own block of seven-digit
/// numbers, so new values must stay inside 1000001 onward without reusing a number.
/// </summary>
public enum E_CLI_COMMON_MSG
{
	/// <summary>
	/// Values are sequential from 1000001; reusing or shifting one would show the wrong text for
	/// every lookup keyed by that number.
	/// </summary>
	GOTO_CHARGE = 1000001,//体力不足
	ROLE_MAX = 1000002,//角色数目达到最大
	EXIT_LEVEL_CONFIRM = 1000003,//挑战中直接离开场景
	DELETE_ROLE_CHECK = 1000004,//删除角色提醒
	LOCK_OPEN_HINT = 1000005,//需要解锁
	CONNECT_FAILED = 1000006,//连接失败提示
	ADD_AP_BY_CRYSTAL = 1000007,//购买体力提示
	ADD_AP_NO_LEFT = 1000008,//购买体力次数不足
	SUGGEST_USING_WIFI = 1000009,//建议在WIFI下下载
	VER_CFG_FAILED = 1000010,//获取VER配置文件失败
	PROTOVER_ERROR = 1000011,//PROTO版本号错误
	LOAD_FAIL_CLICK_RETRY = 1000012,//下载资源失败
	LOAD_RETRY = 1000013,//下载失败请重试
	LOAD_TIMEOUT_RETRY = 1000014,//下载超时重试
	RETRY_READ_CFG_FAILED = 1000015,//配置文件失败，请重试
	ANDROID_QUIT = 1000016,//请切换到手机主界面，再点返回键
	AUTO_BATTLE_HINT = 1000017,//自动战斗已开启
	LOCAL_RES_CORRUPT = 1000018,//资源包已损坏
	FAIL_TO_AUTO_LOGIN = 1000019,//自动登录失败
	FAIL_TO_CONNECT_NETWORK = 1000020,//当前网络不通，请重试或检查网络状况！
	CONNECT_SERVER_TIMEOUT = 1000021,//网络超时，当前网络不通，请重试或检查网络状况！
	NEED_UPDATE_VERSION = 1000022,//需要更新版本
	NOT_ENOUGH_SETUP_SPACE = 1000023,//空间不足
	MD5_VERIFY_FAILED = 1000024,//校验资源失败
	SERVER_MAINTAINING = 1000025,//系统维护提示
	LOAD_LEVEL_TIME_OUT = 1000026,//资源加载超时
	MODIFYNAME_CONFIRM = 1000027,//确认改名
	MODIFYNAME_CONFIRM_AG = 1000028,//确认改名AG
	BIND_GUEST_ACCOUNT_CONFIRM = 1000029,//是否绑定游客账号
	BIND_ACCOUNT_TYPE = 1000030,//绑定账号类型
	BIND_GUEST_TYPE = 1000031,//绑定游客账号类型
	CHECK_NEW_VERSION = 1000032,//检测游戏新版本
	LOGINING_GAME_CENTER = 1000033,//登录游戏中心提示
	PAY_LOADING_NOTICE = 1000034,//服务器繁忙 登录中心
}
