/// <summary>
/// Client operating system at login: Android is 0 and iOS is 1.
/// </summary>
public enum ELoginOSType
{
    E_OS_ANDROID = 0,
    E_OS_IOS,
};
