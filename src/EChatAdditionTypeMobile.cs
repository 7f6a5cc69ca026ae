/// <summary>
/// 聊天附加信息类型
/// </summary>
public enum EChatAdditionTypeMobile
{
    /// <summary>
    /// NULL is 0, so an unset field means the chat message carries no attachment.
    /// </summary>
    E_ADDITION_NULL = 0,                //无
    E_ADDITION_JOIN_COPY = 1,           //加入副本
    E_ADDITION_DISPLAY_ITEM = 2,        //展示物品
    E_ADDITION_JOIN_Union = 3,          //加入公会
    E_ADDITION_VOICE = 4,               //语音
    E_ADDITION_JOIN_BLOODCASTLE = 5,    //加入血色城堡
}
