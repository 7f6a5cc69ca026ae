/// <summary>
/// Result codes for artifact operations, in the 83400 block, with 83400 as success. 83402 and 83404
/// carry the same label but are different codes, so match on the number, not the text. The codes
/// run in sequence up to 83412, so add new ones after it.
/// </summary>
public enum EArtifactOptErrorCode
{
    /// <summary> 无错误 </summary>
    EArtifactOptErrorCode_SUCCESS   = 83400,

    /// <summary> 错误 </summary>
    EArtifactOptErrorCode_Failed    = 83401,

    /// <summary> 已经达到最大的祈靈加成 </summary>
    EArtifactOptErrorCode_UPMAX     = 83402,

    /// <summary> 祈靈卷轴数量不足 </summary>
    EArtifactOptErrorCode_ItemNotEnough     = 83403,

    /// <summary> 已经达到最大的祈靈加成 </summary>
    EArtifactOptErrorCode_RANKUPMAX     = 83404,

    /// <summary> 徽记星级满了 </summary>
    EArtifactOptErrorCode_STARLVMAX     = 83405,

     /// <summary> 不是所需相同星级徽记1件1件合成 </summary>
    EArtifactOptErrorCode_NOTALLSAMESTARLV     = 83406,
    
    /// <summary> 前置徽记星级不足 </summary>
    EArtifactOptErrorCode_PreSignetStarLvNotEnough     = 83407,
    
    /// <summary> 经验不足 </summary>
    EArtifactOptErrorCode_EXPNOTENOUTH     = 83408,

    /// <summary> 元素石和徽纪属性不同 </summary>
    EArtifactOptErrorCode_NotSameElement     = 83409,

    /// <summary> 金币不足 </summary>
    EArtifactOptErrorCode_NotEnoughMoney     = 83410,

    /// <summary> 元素石不足 </summary>
    EArtifactOptErrorCode_NotEnoughElement     = 83411,

    /// <summary> 元素石满级 </summary>
    EArtifactOptErrorCode_ElementMaxLv     = 83412,
}
