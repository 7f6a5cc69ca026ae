public enum EHintType
{
	Normal		= 0,	// 普通伤害
	Crit		= 1,	// 暴击伤害
	ExcellenceBlow = 2,	// 破击伤害
}

/// <summary>
/// Values are explicit, so members can be reordered without changing their numbers.
/// </summary>
public enum EHitState
{
	Unknow		= 0	,	//  未知
	NotEffected	= 1	,	//  不受击

	Hit			= 2	,	//  普通受击
	HitBack		= 3	,	//  受击后退
	HitDown		= 4	,	//  受击倒
	HitFly		= 5	,	//  受击飞
	Die			= 6	,	//  死亡
	
	Rebound		= 7	,	// 反弹
}
