/// <summary>
/// Client message ids for the sale and shop screens, numbered in steps of one from 1008001 to
/// 1008015.
/// </summary>
public enum E_CLI_SALE_MSG
{

	NAME_TOO_LONG = 1008001,			//名字不能超过10个字
	NAME_NOT_EMPTY = 1008002,			//名字不能为空
	NOT_SET_WANT_BUY = 1008003,			//未设置想购买物品
	BUY_COUNT_NOT_BE_ZERO = 1008004,		//购买数量不能为0
	PUTAWAY_OVER_MAX = 1008005,			//上架物品数超过最大限制
	NOT_SELECTED_SOLDOUT_ITEM = 1008006,		//未选择下架物品
	PUTAWAY_COUNT_NOT_BE_ZERO = 1008007,		//上架物品数不能为0
	PUTAWAY_PRICE_MUST_GREATER_ONE = 1008008,	//上架物品物价格必须大于1
	NO_EMPTY_BAG_SLOT = 1008009,			//背包空间不足
	NAME_CONTAINS_SENSITIVE_WORD = 1008010,		//名字中包含敏感字
	VIP_MSG = 1008011,				//珍藏商店提示消息
	PUTAWAY_PRICE_MUST_LESS = 1008012,
	/// <summary>
	/// The three limit messages take ids 1008013 to 1008015, and none of them has a text comment.
	/// </summary>
	SALE_LIMIT_MSG1 = 1008013,
	SALE_LIMIT_MSG2 = 1008014,
	SALE_LIMIT_MSG3 = 1008015,
}
