/// <summary>
/// 消息类型
/// </summary>
public enum EChatTypeMobile
{
    /// <summary>
    /// Channel ids run from 0 to 20 with no gaps. The numbers must match the server, so add new
    /// channels after 20.
    /// </summary>
    E_SCOPE_CHAT = 0,       //范围
    E_PRIVATE_CHAT = 1,     //私聊
    E_MAP_BRO_CHAT = 2,     //客户端广播
    E_SYS_GM_NOTI_MAP = 3,  //GM
    E_SYS_EVENT_NOTI = 4,   //活动
    E_SYS_WARNING = 5,      //系统
    E_NPC_UIINFO = 6,       //npc
    E_ITEM_UIINFO = 7,      //物品
    E_WORLD_CHAT = 8,       //世界
    E_TEAM_CHAT = 9,        //队伍
    E_AREA_UIINFO = 10,     //区域
    /// <summary>
    /// The members from 11 onward without a label are still real channel ids, so keep their
    /// numbers.
    /// </summary>
    E_PRIVATE_IRC_CHAT = 11,//ircc聊天
    E_WORLD_IRC_CHAT = 12, 
    E_UNION_CHAT = 13,      //公会
    E_UNION_IRC_CHAT = 14, 
    E_SCRIPT_MSG = 15,
    E_RACE_SYS_EVENT = 16,
    E_RACE_BRO_CHAT = 17,
    E_RACE_NOTI = 18,
    E_RACE_NOTI_SINGLE = 19,
    E_ALLSRV_NOTI = 20,     //全服公告
}
