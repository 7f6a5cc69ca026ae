/// <summary>
/// Why crystal info was sent: the crystal exists, was spawned anew or was gathered; Max, 3, counts
/// these reasons.
/// </summary>
public enum ECrystalGatherCrystalInfoNotiReason
{
    ECCNR_EXIST_CRYSTAL = 0,            // 存在
    ECCNR_NEW_CRYSTAL = 1,              // 刷新
    ECCNR_GATHERED_CRYSTAL = 2,         // 采集
    ECCNR_Max = 3,
}
