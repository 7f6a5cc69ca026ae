/// <summary>
/// Values after Unknow are implicit, so inserting a member renumbers every later ID.
/// </summary>
public enum ECustomMsgID
{
    Unknow = 0,

    // Game: Monster
    MonsterFirstVisibled,		// 怪物第一次出现

    // UI
    SelectEnemy,
    
    //Debug Changed
    Teleport,
    SpawnMonster,
    AddExp,
    CreateClone,
    LeveLMonsterNum,
}
