/// <summary>
/// Claim results in the 54900 block; 54901 and 54902 each refuse a claim, for different reasons.
/// </summary>
public enum EAchievementReturnCode
{
    Achievement_SUCCESS = 54900,                    // 成功
    Achievement_ALREADY = 54901,                    // 已经领取过成就了
    Achievement_NOT_ESTABLISHED = 54902,            // 该成就并未完成，不能领取成就
    Achievement_INVALID_ACHIEVEMENT = 54903,        // 无效的成就项目
}
