/// <summary>
/// Union operation kinds are numbered 1 to 13, with no member at 0, so a default-initialized value
/// matches no operation.
/// </summary>
public enum EMobileUnionOpType
{
    EUnionOpApproveApply                                    =1,     // 同意加入公会
    EUnionOpDenyApply,                                              // 拒绝加入公会      
    EUnionOpModifyApplyCond,                                        // 修改入会条件      
    EUnionOpModifyUnionDesc,                                        // 修改公会描述         
    /// <summary>
    /// Kick is 5 and transfer is 6; the values follow declaration order, so inserting a member
    /// renumbers every member below it.
    /// </summary>
    EUnionOpKickMember,                                             // 开除公会成员         
    EUnionOpTransferOwnership,                                      // 公会转让             
    EUnionOpAccuse,                                                 // 检举公会成员         
    EUnionOpQuit,                                                   // 退出公会             
    EUnionOpDisbandUnion,                                           // 解散公会             
    /// <summary>
    /// Appointment operations come in set and cancel pairs: elite is 10 and 11, and vice owner is
    /// 12 and 13.
    /// </summary>
    EUnionOpSetElite,                                               // 头目任命             
    EUnionOpCancelElite,                                            // 取消头目任命         
    EUnionOpSetViceOwner,                                           // 副会长任命           
    EUnionOpCancelViceOwner,                                        // 取消副会长任命       
};
