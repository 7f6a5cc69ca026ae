/// <summary> 聊天错误码 </summary>
public enum EChatErrorCode
{
    /// <summary>
    /// Chat result codes in the 31000 block, with 31000 as success.
    /// </summary>
    E_CHAT_SUCCEED = 31000,             //成功
    E_CHAT_ERROR_NOTGTPLAYER = 31001,   //目标玩家不存在
    E_CHAT_ERROR_TOOFAST = 31002,       //发言太快
    E_CHAT_ERROR_COND_FAILED = 31003,   //条件不满足
    E_CHAT_ERROR_UNKNOWN = 31004,       //未知错误
    E_CHAT_ERROR_LOCKED = 31005,        //已被禁言
}
