/// <summary>
/// Event token check results count up from 85200. The five Success_ members occupy 85200 to 85204,
/// and the error codes follow them.
/// </summary>
public enum EHG365EvtTokenErrorCode
{
    EHG365EvtTokenErrorCode_Success_NoExist = 85200,                   	/// 不存在该活动
    EHG365EvtTokenErrorCode_Success_CurRole,                               	/// 存在且是当前角色
    EHG365EvtTokenErrorCode_Success_NotCurRole,                            	/// 存在但不是当前角色
    EHG365EvtTokenErrorCode_Success_NoExistNoToken_Valid,                   ///不存在活动，没有平台token，
                                                                             ///当前rolmd5有效，因而放过这次请求
    EHG365EvtTokenErrorCode_Success_NoExistNoToken_Expired,                 /// 不存在活动，没有平台token
                                                                             /// 当前rolmd5无效，不通过此次请求
    EHG365EvtTokenErrorCode_InvalidEvtToken,                               	/// 无效EvtToken
    EHG365EvtTokenErrorCode_NoJoinEvent,                                   	/// 还未参与该活动
    EHG365EvtTokenErrorCode_EndTimeEvent,                                   /// 超过了活动的结束时间
    EHG365EvtTokenErrorCode_FastRequest,                                    /// 1次请求的延时，没有超过设定经验时间
    EHG365EvtTokenErrorCode_ServerCheck,                                   	///服务器验证过期，需要重试
    /// <summary>
    /// This member shares 85209 with ServerCheck, so the two names cannot be told apart at runtime,
    /// and a switch can have a case for only one of them.
    /// </summary>
    EHG365EvtTokenErrorCode_InvalidAuthToken = EHG365EvtTokenErrorCode_ServerCheck,        ///无效AccessToken，需要刷新AccessToken
    /// <summary>
    /// SystemError counts on from the shared value, which makes it 85210.
    /// </summary>
    EHG365EvtTokenErrorCode_SystemError,                                   ///系统错误
};
