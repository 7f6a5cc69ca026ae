/// <summary>
/// Two set kinds start at 1, so the zero default matches no named member.
/// </summary>
public enum CarnivalSetType
{
    CarnivalSetType_1 = 1,
    CarnivalSetType_2 = 2,
}
