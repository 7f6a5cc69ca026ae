/// <summary>
/// 语系标记
/// </summary>
public enum E_LocalizationType{
    /// <summary>
    /// All comes last and covers every language listed above it.
    /// </summary>
    Chinese,// 中文
    Vietnamese,// 越南
    English,// 英文
    TraditionalChinese,// 台湾
    Korean, // 韩文
    Thailand,// 泰语
    All,// 全部语系
}
