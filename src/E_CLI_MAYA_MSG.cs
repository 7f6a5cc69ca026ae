/// <summary>
/// Magic stone and slot message ids, numbered 1007101 to 1007104 in order.
/// </summary>
public enum E_CLI_MAYA_MSG
{

	NO_ENOUGH_MAYASTONE = 1007101,				//魔力石不足
	CURRENT_SLOT_ALL_IS_MAX = 1007102,			//该孔位魔法阵已达上限
	EXPERIENCE_NOT_ENOUGH = 1007103,			//经验值不足以提升魔元力
	NEED_ACTIVE_FONT_LAYER = 1007104,			//激活该孔位上前一个魔法阵
}
