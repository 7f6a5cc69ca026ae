/// <summary>
/// These are bit flags, so modes can be combined with OR; for example, Console|File is 3.
/// </summary>
public enum ELogMode
{
    Console     = 0x01,
    File        = 0x02,
    Screen      = 0x04,
};
