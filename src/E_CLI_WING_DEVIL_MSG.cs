/// <summary>
/// Wing prompts use the 1018 block.
/// </summary>
public enum E_CLI_WING_DEVIL_MSG
{

	NOT_ENUF_LOW_BOOK_USE_CRYSTAL = 1018001,// 低级合成书道具不足　消耗晶石
	NOT_ENUF_MID_BOOK_USE_CRYSTAL = 1018002,// 中级合成书道具不足 消耗晶石
	NOT_ENUF_HIGH_BOOK_USE_CRYSTAL = 1018003,// 高级合成书道具不足 消耗晶石
	NOT_ENUF_WING_SOUL_USE_CRYSTAL = 1018004,//  龙翔灵珠不足 花费晶石提升
	GUARDIAN_EXTEND_TIME = 1018005,			 //  续兵符延时提升
	NOT_ENUF_WING_SOUL_FALLBACK = 1018006,		 //龙翔灵珠不足时提升上阵材料兵失败返回提示？
	ATUO_WING_UPGRADE_WANT_CANCEL = 1018007,	 // 停止自动提升
	WING_SOUL_NOT_ENOUGH = 1018008,			 //  灵珠不足
	GUARDIAN_AUTO_RENEW_HINT = 1018009, //自动续兵提示
	GUARIDAN_INVALID_HINT = 1018010,         //　材料兵失效
	WING_ADD_HINT = 1018011,			// 新增翅膀
	WING_UPGRADE_HINT = 1018012,			// 提升翅膀
	WING_SOUL_DELETE_HINT = 1018013,			//是否删除龙魂
	WING_SOUL_DELETE_STOP = 1018014,			//是否关闭龙翔灵珠删除功能
}
