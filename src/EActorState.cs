public enum EActorState
{
	/// <summary>
	/// Unknow is -1 and no member is 0, so default(EActorState) is not a named state. Test for
	/// states explicitly.
	/// </summary>
	Unknow    = -1,
    Move      =  1,  // 移动
    Skill     =  2,  // 技能
    Hit       =  3,  // 受击
    HitFly    =  4,  // 击飞
    Die       =  5,  // 死亡
    Born      =  6,  // 出生
    Relife    =  7,  // 重生
    Patrol    =  8,  // 巡逻
    SimpleAnim=  9,  // 简单动作
    Follow    = 10,  // 追击
    Return    = 11,  // 返回
	Display = 12,  // 展示
	QTE = 13,  // qte;
	Gather = 14,  // 采集;
}
