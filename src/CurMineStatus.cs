/// <summary> 当前开挖矿产状态 </summary>
public enum CurMineStatus
{
    /// <summary>
    /// The statuses run in the order of a mining cycle, from not started (0) through waiting for
    /// pickup (3).
    /// </summary>
    NoStatus_Mine = 0,              //没有开挖
    Scooping_Mine = 1,              //正在开挖
    AlreadyPaid_Mine = 2,           //已经付费
    WaitPickUp_Mine = 3,            //等待玩家去领取
}
