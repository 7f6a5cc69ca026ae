/// <summary>
/// Mall message ids; the first sits at 1010001 and the rest run upward from 1010501.
/// </summary>
public enum E_CLI_MALL_MSG
{
	HONOR_NOT_ENOUGH = 1010001,
	CRYTAL_NOT_ENOUGH_PLEASE_RECHANGE = 1010501,
	CRYSTAL_USE_TIP = 1010502,
	MALL_INFO_MSG = 1010503,//消费品累计折扣信息
	INVALID_REQ_PARAM = 1010504,//无效的请求参数
	SYSTEM_ERROR = 1010505,//系统错误
	NO_GOODS_IN_MALL = 1010506,//商城没有配置此道具消耗
}
