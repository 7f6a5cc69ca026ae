/// <summary> 通用道具、装备 购买(非自动购买) </summary>
public enum EBuyMallGoodsResponseCode
{
    /// <summary>
    /// Result codes for mall purchases, in the 52000 block, with 52000 as success. 52010 and 52011
    /// reject a request that repeats an item ID or a cost type.
    /// </summary>
    E_BMGRC_SUCCESS = 52000,            //成功
    E_BMGRC_SYSTEM_ERROR = 52001,       //系统错误
    E_BMGRC_INVALID_REQ_PARAM = 52002,  //请求的参数无效
    E_BMGRC_OVERFLOW_STACK = 52003,     //背包中的物品堆叠已经满了
    E_BMGRC_LACK_CRYSTAL = 52004,       //晶钻不足
    E_BMGRC_LACK_HONOUR = 52005,        //功勋不足
    E_BMGRC_LACK_MEDAL = 52006,         //勋章不足
    E_BMGRC_NO_ENOUGH_SPACE = 52007,    //背包已满
    E_BMGRC_INVALID_BUY_TYPE = 52008,   //无效的购买类型(如：功勋商店请求用晶钻进行购买)
    E_BMGRC_NO_ENOUGH_VIP_LEVEL = 52009,//vip等级不足
    E_BMGRC_NO_ITEM_ID_DIFFERENCE = 52010,      //一个请求中有相同的ITEM ID
    E_BMGRC_NO_TOTAL_COST_DIFFERENCE = 52011,   //一个请求中有相同的总兑换花费类型值
    /// <summary>
    /// 52012 is the highest code in use, so new codes follow it.
    /// </summary>
    E_BMGRC_LACK_SACRED_SEAL = 52012//圣印不足
}
