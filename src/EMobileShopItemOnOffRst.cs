/// <summary>
/// Results of putting shop items on or off sale count up by one from 17000 for success.
/// </summary>
public enum EMobileShopItemOnOffRst
{
    E_SHOP_ONOFF_ITEM_OK = 17000,							///< 成功
    E_SHOP_ONOFF_ITEM_SYSTEM_ERROR,							///< 系统错误
    E_SHOP_ONOFF_ITEM_NOT_EXIST,								///< 物品不存在
    E_SHOP_ONOFF_ITEM_NUM_INVALID,							///< 数量无效
    E_SHOP_ONOFF_DEST_POS_INVALID,							///< 移动目标位置无效
    E_SHOP_ONOFF_ITEM_PRICE_INVALID,							///< 价格无效
    E_SHOP_ONOFF_LEVEL_UNARACHIEVE,							///< 当前等级不足 
    E_SHOP_ONOFF_ITEM_MUST_IN_BAG,							///< 物品必须在包裹里 
    E_SHOP_ONOFF_ITEM_HAVE_ITEM,								///< 物品上架已经存在
    E_SHOP_ONOFF_ITEM_HAVE_BIND,								///< 物品绑定
    E_SHOP_ONOFF_EXCEED_ON_MAX_COUNT,						///< 超出格子上限
    /// <summary>
    /// This is the last code, at 17011; a member added below it would take 17012.
    /// </summary>
    E_SHOP_ONOFF_IS_SALE_MAX,								///< 物品已超出出售数量上限
};
