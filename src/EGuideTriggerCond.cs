/// <summary>
/// Guide trigger conditions run from AcceptTask at 1 up to AssetMoreThan at 18, and Unknow sits at
/// -1, outside that range.
/// </summary>
public enum EGuideTriggerCond
{
    Unknow = -1,
    
    AcceptTask = 1,
    FinishTask,
    PackageHaveEquipWithQuality,
    Equiped,
    HaveItem,
    EquipedOnPart,
    WorldLevelPassed,
    BagIsFull,
    AssetLessThan,
    TowerPassedAndNoOccupy,
    HavePet,
    HavePetAndHaveItem,
    LowFPSInHighQuality,
    WorldMapStarAwardAvailable,
    HaveEmptySkillSlot,
    WingAlreadyActive,
    PetCanEvolove,
    AssetMoreThan
}
