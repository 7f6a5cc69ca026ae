/// <summary>
/// Two recovery kinds numbered 0 and 1; with no access modifier, the enum is internal.
/// </summary>
enum BloodRecoveraryType
{
    honglanbaoshi_68 = 0,
    lanseshuijing_68 = 1,
}
