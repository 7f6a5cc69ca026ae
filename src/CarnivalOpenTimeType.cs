/// <summary>
/// Opening time kinds start at 1, so the zero default matches no named member.
/// </summary>
public enum CarnivalOpenTimeType
{
    CanivalTaskOpenTimeType_TimeT = 1,
    CanivalTaskOpenTimeType_OpenServer = 2,
}
