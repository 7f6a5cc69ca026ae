/// <summary>
/// Declared without explicit values, so channels are numbered 0 to 5 in this order.
/// </summary>
public enum E_ChatType
{
	AllServer,	//	所有服务器
	Union,		//	工会
	Team,		//	队伍
	Private,	//	私聊
	System,		//	系统
	World,		//世界

}
