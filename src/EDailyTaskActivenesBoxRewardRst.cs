/// <summary>
/// Activeness box reward results, counting up by one from 85100 to 85103.
/// </summary>
public enum EDailyTaskActivenesBoxRewardRst
{
    EDailyTaskActivenesBoxRewardRst_SUCCESS = 85100,
    EDailyTaskActivenesBoxRewardRst_ALREDYREWARD,
    EDailyTaskActivenesBoxRewardRst_NOTENOUGH,
    EDailyTaskActivenesBoxRewardRst_UNKNOWNERROR,
}
