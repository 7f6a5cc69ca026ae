/// <summary>
/// 支线任务类型
/// 属性未用
/// </summary>
public enum EBranchTaskType
{
    /// <summary>
    /// Branch task type ids start at 1. A value of 0 is not a named type.
    /// </summary>
    BTT_PassOrSweepNormal = 1,      // 主线模式副本普通(或挑战副本完成3星后的扫荡完成)
    BTT_InfinitiveTower = 2,        // 通过一次无尽塔
    /// <summary>
    /// Qualifying (3), PickSuperWeal (19) and PassOrSweepHarder (23) have no label but are real
    /// ids, so keep their numbers.
    /// </summary>
    BTT_Qualifying = 3,
    BTT_Abyss = 4,                  //通过一次深渊
    BTT_PetSoulPlunder = 5,         // 宠物魂魄掠夺
    BTT_UnionDonate = 6,             // 公会捐献完成		
    BTT_UnionBoss = 7,			 // 公会Boss
    BTT_WorldBoss = 8,            //  世界BOSS	
    BTT_GoldHand = 9,             // 点金手
    BTT_Pvp = 10,			//pvp活动
    BTT_BloodCastle = 11,       //血色城堡
    BTT_DevilSquare = 12,       //恶魔广场
    BTT_FriendRecvAp = 13,      //领取奖励活动
    BTT_EquipCopy = 14,          //装备副本
    BTT_CrystalMall = 15,          //商城水晶购买物品

    /// <summary>
    /// The numbers continue in sequence with no gaps from 1 to 30, so a new type takes 31.
    /// </summary>
    BTT_StoneComp = 16,          //武魂继承完成

    BTT_WingLevelUp = 17,          //羽翼进阶
    BTT_BuyAp = 18,                //购买精力
    BTT_PickSuperWeal = 19,
    BTT_UsePetSoul = 20,           //精灵炼魂次数
    BTT_EquipBaptize = 21,         //装备洗炼次数

    BTT_Astrology = 22,          //完成一次占星
    BTT_PassOrSweepHarder=23,
    BTT_EquipLevelup = 24,        //装备升星

    BTT_CrystalScene = 25,  //水晶战场

    BTT_MedalMall = 26,//勋章商店购买物品

    BTT_GoldHall = 27,//挑战远古金矿

    BTT_Escort = 28,//路线之匙 完成护送
	BTT_EscortPlunder = 29,//路线之匙 
	/// <summary>
	/// 30 holds a reserved slot, so do not repurpose it for a new task.
	/// </summary>
	BTT_Unused = 30,
}
