/// <summary>
/// HUD指引点击完成条件
/// </summary>
public enum EGuideCompleteCond
{
    /// <summary>
    /// Value 0 is unused, because Unknow is -1 and AnyTap starts at 1; later members count up from
    /// AnyTap, so WingUpToLevel2 is 17.
    /// </summary>
    Unknow = -1,

    AnyTap = 1, //任意点击
    OpenUI, //点击开启
    SkillEquiped, //装备技能
    DescomposePanelOpened,
    WeaponEquiped, //装备武器
    EquipMyAstrology, //装备本门旋卡
    SkillUpgrade, //技能升级
    PetActive, //激活宠物
    StoneOperateSucceed, //宝石合成或转移成功
    MayaUpdateQualityRes, //神器道具洗练成功
    MayaUpdateMayaAttRes, //神器点金成功
    AddAstrologyFloor, //装备旋卡
    GetAstrologyCurFloor,
    AstrologyCacheToBag,
    WingLevelUp, //翅膀升级
    WingEnergyFull, //翅膀能量满
    WingUpToLevel2, //翅膀升到2级
}
