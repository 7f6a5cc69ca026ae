/// <summary>
/// Signet element kinds: 0 means none, 1 to 12 are the elements, and Max, 15, is one past the last
/// value.
/// </summary>
public enum EArtifactSignetType
{
    EArtifactSignetType_Null = 0,               //无徽纪类型 

    EArtifactSignetType_Wind = 1,               //风
    EArtifactSignetType_Drug = 2,               //毒
    EArtifactSignetType_Fire = 3,               //火
    EArtifactSignetType_Thunder = 4,            //雷
    EArtifactSignetType_Water = 5,              //水
    EArtifactSignetType_Electricity = 6,        //电
    EArtifactSignetType_Dark = 7,               //暗
    EArtifactSignetType_Light = 8,              //光
    EArtifactSignetType_Wood = 9,               //木
    EArtifactSignetType_Ice = 10,               //冰
    EArtifactSignetType_Land = 11,              //土
    EArtifactSignetType_Gold = 12,              //金
    /// <summary>
    /// Values 13 and 14 are marked as discarded, but they still count below Max.
    /// </summary>
    EArtifactSignetType_NoUse1 = 13,            //废弃
    EArtifactSignetType_NoUse2 = 14,            //废弃
    EArtifactSignetType_Max = 15,
}
