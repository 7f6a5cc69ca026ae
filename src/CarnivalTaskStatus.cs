/// <summary>
/// Task states run from 1 to 4: doing, done, rewarded and invalid; zero has no name.
/// </summary>
public enum CarnivalTaskStatus
{
    CarnivalTaskStatus_Doing = 1,
    CarnivalTaskStatus_Done = 2,
    CarnivalTaskStatus_Rewarded = 3,
    CarnivalTaskStatus_Invalid = 4,
}
