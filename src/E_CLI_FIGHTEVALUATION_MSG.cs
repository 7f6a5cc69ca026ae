/// <summary>
/// Two message ids marking where power-ranking change information starts and ends.
/// </summary>
public enum E_CLI_FIGHTEVALUATION_MSG{
    RANKINFO_BEGIN = 1029001,// 系统消息发送战力变化排行信息开始
    RANKINFO_END = 1029002,// 系统消息发送战力变化排行信息结束
}
