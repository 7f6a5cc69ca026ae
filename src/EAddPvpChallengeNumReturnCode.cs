/// <summary> 增加pvp挑战次数错误码 方法：Add_Pvp_Challenge </summary>
public enum EAddPvpChallengeNumReturnCode
{
	/// <summary>
	/// Result codes for adding PVP challenge attempts, in the 55000 block, with 55000 as success.
	/// </summary>
	AddPvpChallenge_SUCCESS = 55000,  //成功
	AddPvpChallenge_CRYSTAL_NOT_ENOUGH = 55001,  //晶钻不足
	AddPvpChallenge_Num_Full = 55002,				 //可挑战次数已满
	AddPvpChallenge_SYS_ERROR = 55003,			   //系统错误
}
