/// <summary>
/// Box states are numbered 0 to 2, with CanNotReward as the zero default value.
/// </summary>
public enum DailyTaskActivenessBoxStatus
{
    DailyTaskActivenessBoxStatus_CanNotReward = 0,
    DailyTaskActivenessBoxStatus_CanReward = 1,
    DailyTaskActivenessBoxStatus_AlreadyReward = 2
}
