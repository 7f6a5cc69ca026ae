/// <summary>
/// Shop item restart results: 18000 for success, then seven error codes counting up by one to
/// 18007, ending with the invalid-count code.
/// </summary>
public enum EMobileShopRestartRst
{
    E_SHOP_RESTART_ITEM_OK                  = 18000,					///< 成功
    E_SHOP_RESTART_ITEM_SYSTEM_ERROR,									///< 系统错误
    E_SHOP_RESTART_ITEM_NOT_EXIST,										///< 物品不存在
    E_SHOP_RESTART_ITEM_UNEXPIRE,										///< 没过期
    E_SHOP_RESTART_LEVEL_UNARACHIEVE,									///< 等级不足
    E_SHOP_RESTART_PRICE_INVALID,										///< 价格无效
    E_SHOP_RESTART_ITEM_INDEX_INVALID,									///< 物品索引无效
    E_SHOP_RESTART_ITEM_NUM_INVALID,										///< 数量无效 
};
