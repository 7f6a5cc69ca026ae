/// <summary>
/// Escort event message ids; each id is 1041100 plus the number in the member's name.
/// </summary>
public enum E_ESCORT_MSG
{
	ESCORT_MSG_0 =1041100,			//(活动)怨念神殿的公主在派系防具中无法占领
	/// <summary>
	/// Its text template has %s slots for names.
	/// </summary>
	ESCORT_MSG_1 =1041101,			//(活动)%s公会击杀了护送公主的[ff2f00ff]暗杀队伍[-]\n[ec8e02ff]4小时后怨念神殿在派系占领中不再受到%s公会的困扰，抓住机会发起进攻！[-]
	ESCORT_MSG_2 =1041102,			//(活动)%s击杀了%s公会的护卫使者
	ESCORT_MSG_3 =1041103,			//(活动)%s击杀了%s公会的%s100礼包
	ESCORT_MSG_4 =1041104,			//(活动)%s击杀了%s公会的冒险队
	ESCORT_MSG_5 =1041105,			//(活动)%s击杀了%s公会的公主
	ESCORT_MSG_6 =1041106,			//(活动)%s公会被[ff2f00ff]玖龙诅咒[-]影响\n派系占领时间被延长\n派系降临时间被延长
	ESCORT_MSG_7 =1041107,			//(活动)公主已成功到怨念神殿，怨念神殿开始准备派系占领
	ESCORT_MSG_8 =1041108,			//公主马车不静止100%
	ESCORT_MSG_9 =1041109,			//玩家行动太快
	/// <summary>
	/// This last id, 1041110, closes the run that starts at ESCORT_MSG_0.
	/// </summary>
	ESCORT_MSG_10 =1041110,//派系降临(按钮)
	
}
