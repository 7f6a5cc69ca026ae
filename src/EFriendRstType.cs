/// <summary>
/// Codes run on from 68000, so RecvAPSuccess is 68011; success and failure are mixed, so do not
/// treat every value other than OK as a failure.
/// </summary>
public enum EFriendRstType
{
    EFriendRstType_OK = 68000,					///< 成功
    EFriendRstType_IsFriend,						///< 已经为好友
    EFriendRstType_SelfListIsMaxNum,				///< 自己好友列表已满
    EFriendRstType_TgtListIsMaxNum,				///< 对方好友列表已满
    EFriendRstType_TgtInviteListIsMaxNum,		///< 对方好友请求列表已满
    EFriendRstType_DupInvite,					///< 重复好友邀请
    EFriendRstType_TgtDelRole,					///< 添加对方为好友时，对方角色被删除
    EFriendRstType_Failed,						///< 失败
    EFriendRstType_SendAPFailed,					///< 发赠送失败
    EFriendRstType_SendAPSuccess,				///< 发赠送成功
    EFriendRstType_RecvAPFailed,					///< 收赠送失败
    EFriendRstType_RecvAPSuccess,				///< 收赠送成功
};
