/// <summary>
/// Open activity prompts use the 1030100 sub-block, above the popup values at 1030000 and 1030002.
/// </summary>
public enum E_CLI_OPEN_ACTIVITY{
    NO_FUND_DEPOSITED = 1030100,   //未充值项目的返利信息    英雄基金
    LOCK_OF_BLUE_CRYSTAL = 1030101, //未解锁项目蓝晶锁解锁描述    巨龙积分开启提示
}
