/// <summary>
/// Reward sources are numbered 1 to 10; no member has the value 0, so a default-initialized value
/// matches none of them.
/// </summary>
public enum EMobileGeneralRewardType
{
    MGRT_PET_SOUL_PLUNDER = 1,
    MGRT_QUALIFYING_CHALLENGE,
    MGRT_WORLDBOSS_FIGHT_HurtReward,
    MGRT_UNIONBOSS_FIGHT_HurtReward,
    MGRT_UNION_FIGHT,
    MGRT_WORLDBOSS_FIGHT_KillReward,
    MGRT_UNIONBOSS_FIGHT_KillReward,
    MGRT_WORLDBOSS_FIGHT_RankReward,
    MGRT_UNIONBOSS_FIGHT_RankReward,
    MGRT_WORLDBOSS_FIGHT_QuestionReward
};
