/// <summary>
/// Task results start at 35000. The two success codes come first, so the accept and submit failures
/// begin at 35002 and run to 35008.
/// </summary>
public enum EMobileTaskRstType
{
    EMobileTaskAcceptSuc                            = 35000,	// 任务接受成功
    EMobileTaskSubmitSuc,								// 任务提交成功
    EMobileTaskAcceptFailedNeedPreTask,					// 任务接受失败，前续任务没完成
    EMobileTaskAcceptFailedUnknownError,					// 任务接受失败，未知问题
    EMobileTaskSubmitFailedNotCurrentTask,				// 任务提交失败，不是当前任务
    EMobileTaskSubmitFailedNoCompleted,					// 任务提交失败，任务未完成
    EMobileTaskSubmitFailedNotEnoughBag,					// 任务提交失败，包裹容量不足
    EMobileTaskSubmitFailedUnknownError,					// 任务提交失败，未知问题
    EMobileTaskSubmitFailedpPrizeItemAttIsNULL,			// 任务提交失败，领取的物品属性是NULL
};
