/// <summary>
/// Task statuses run from 0 for invalid to 4 for completed, each one more than the previous member.
/// </summary>
public enum EMobileTaskStatus
{
    EMobileTaskInvalid = 0,										// 无效状态
    EMobileTaskAccepted,										// 任务已经接受但并未进入完成状态
    EMobileTaskInProcedure,										// 任务正在进行中
    EMobileTaskCondFulfiled,                                    // 任务条件已经达成但并未交还
    EMobileTaskCompleted,                                       // 任务已经完成
};
