/// <summary>
/// 语系
/// </summary>
public enum E_Language{
    /// <summary>
    /// Chinese is 0.
    /// </summary>
    Chinese,
    English,
}
