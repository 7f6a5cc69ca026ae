/// <summary>
/// Branch task results run from 70000 for success to 70005, covering type, timing, space and
/// resource limits.
/// </summary>
public enum EBranchTaskRst
{
	EBranchTask_OK = 70000,
    EBranchTask_TASK_TYPE_INVALID = 70001,              //该类型非法
    EBranchTask_CANNOT_PICK = 70002,                    //还不能领取
    EBranchTask_HAVE_PICKED = 70003,                    //已经领取
    EBranchTask_NO_ENOUGH_SPACE = 70004,                //物品空间不足
    EBranchTask_RESOURCE_OVERFLOW = 70005,              //资源溢出最大值

}
