/// <summary>
/// Equipment temple prompts use the 1009 block.
/// </summary>
public enum E_CLI_EQUIP_TEMPLE_MSG
{

	NO_ENOUGH_JADE = 1009001,			//玉石不足
	NOT_LOCK_ALL_PROPERTY = 1009002,		//是否进行全属性洗练
	NEED_STR_UP_FIVE_PURPLE_EQUIPMENT = 1009003,	//需要把身上的紫色装备强化到5级以上
	PLAYER_LEVEL_LIMIT = 1009004,			//玩家等级不足
	NOT_LOCK_ALL_PROPERTY_2 = 1009005,		//确定全属性洗练 continue
}
