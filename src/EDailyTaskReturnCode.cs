/// <summary>
/// Daily task result codes start at 54800 for success, and each later member counts up by one, so
/// CRYSTAL_NOT_ENOUGH is 54808.
/// </summary>
public enum EDailyTaskReturnCode
{
    /// 成功
    DailyTaskControl_SUCCESS = 54800,
    
    /// 任务失败
    DailyTaskControl_TASK_FAIL,
    
    /// 系统错误
    DailyTaskControl_SYS_ERROR,
    
    /// 无效任务
    DailyTaskControl_INVALID_TASK,
    
    /// 等级不足
    DailyTaskControl_LEVEL_NOT_ENOUGH,
    
    /// 非每日任务格子
    DailyTaskControl_IS_NOT_RAND_GRID,
    
    /// 未完成任务
    DailyTaskControl_NOT_COMPLETE_TASK,
    
    /// 已经领取任务奖励
    DailyTaskControl_ALREADY_REV_TASK_AWARD,
    
    /// 水晶不足
    DailyTaskControl_CRYSTAL_NOT_ENOUGH,
};
