/// <summary>
/// Carnival reward results: 69900 for success and 69901 for failure.
/// </summary>
public enum ECarnivalErrorCode
{
	//领奖成功
	ECarnivalErrorCode_RewardSuccess = 69900,
    //领奖失败
    ECarnivalErrorCode_RewardFail = 69901
}
