/// <summary>
/// Each shortage message lists numbered ways to obtain the item, and the numbered entries that
/// follow each one map to single-source messages in the same 1027 block.
/// </summary>
public enum E_CLI_Hyperlink_MSG
{

	COIN_NOT_ENOUGH = 1027001,		//\n目前货币不足，下面的方式可以获取
	/*	货币不足
	 *	0：挂机
	 *	1：怨念神殿
	 *	2：材料副本
	 *	3：竞技场
	 *	4：每日珍藏
	 */

	CRYSTAL_TO_COIN = 1027002,	//可以通过消耗1个晶石换取10000货币的方式获取
	/*	通过红晶换取货币
	 *	0：红晶
	 */

	DEVIL_SQUARE_GET_COIN = 1027003,	//通过挑战怨念神殿获取货币
	/*	打开怨念神殿面板
	 */

	ASTROLOGY_CHIP_NOT_ENOUGH = 1027004,//\n目前派系代币不足，下面的方式可以获取
	/*	派系代币不足
	 *	0：打开占星屋
	 *	1：派系战场
	 *	2：怨念神殿
	 *	3：材料副本
	 */

	ASTROLOGYING_GET_CHIP = 1027005,//通过占星获取派系代币
	/*	打开占星屋 无参数
	 */

	DECOMPOSE_ASTROLOGY_GET_CHIP = 1027006,
	/*	分解星纹
	 *	0：分解星纹
	 */

	GEM_NOT_ENOUGH = 1027007,//\n目前龙魂石不足，通过消耗晶石也能获取，您也可以使用下面的方式获取处理
	/*	龙魂石不足
	 *	0：击杀BOSS获取龙魂石
	 *	1：深渊回廊获取龙魂石
	 *	2：宝箱商店
	 */

	KILL_BOSS_GET_GEM = 1027008,	//通过击杀BOSS获取龙魂石
	/*	打开BOSS界面
	 */

	ABYSS_GET_GEM = 1027009,	//通过深渊回廊获取龙魂石
	/*	打开深渊回廊
	 */

	PETSOUL_NOT_ENOUGH = 1027010,	//\n目前龙族之魂不足，通过消耗晶石也能获取，您也可以使用下面的方式获取处理
	/*	龙族之魂不足
	 *	0：摇骰子获得
	 *	1：龙族竞技场获得
	 *	2：材料副本
	 *	3：培养双鱼宠 迷雾龙 星云龙 幽谷龙 星淐龙
	 */

	DRAW_GET_PETSOUL = 1027011,	//通过摇骰子获取龙族之魂
	/*	打开摇骰子界面
	 */

	ROBE_GET_PETSOUL = 1027012,	//通过龙族竞技场获取龙族之魂
	/*	打开龙族竞技场界面
	 */

	LEVEL_NOT_ENOUGH = 1027013,		//目前等级不足，下面的方式可以获取
	/*	等级不足
	 *	0：打开世界地图
	 *	1：每日任务
	 *	3：冒险队聚会
	 *	3：黑风山庄
	 *	4：通天塔
	 *	5：皇室神殿
	 *	6：护送公主
	 */

	WORLDMAP_GET_LEVEL = 1027014,	//通过世界地图获取等级
	/*	打开世界地图
	 */

	DAILYTASK_GET_LEVEL = 1027015,	//通过每日任务获取等级
	/*	打开每日任务界面
	 */

	BLOODSQUARE_GET_LEVEL = 1027016,	//通过冒险队聚会获取等级
	/*	打开冒险队聚会界面
	 */

	NEW_DAILYTASKS_GET_LEVEL = 1027017,	//通过通过黑风山庄获取等级
	/*	打开黑风山庄界面
	 */

	TOWER_GET_LEVEL = 1027018,	//通过通过通天塔获取等级
	/*	打开通天塔界面
	 */

	COPY_GET_LEVEL = 1027019,	//通过皇室神殿获取等级
	/*	打开皇室神殿界面
	 */

	ESCORT_GET_LEVEL = 1027020,	//通过护送公主获取等级
	/*	打开护送公主面板
	 */
}
