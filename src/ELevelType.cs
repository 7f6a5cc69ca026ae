/// <summary>
/// Every member has an explicit value, from Unknow at -1 to SacredRuins at 19, so reordering the
/// lines leaves each number unchanged.
/// </summary>
public enum ELevelType
{
    Unknow  = -1,
    
    SelectRole = 0,

    City    = 1,
    PVE     = 2,
    PVP     = 3,
    TowerPVE = 4,
    AutoPVP = 5,
    Abyss   = 6,
    UnionBoss = 7,
    Newbie  = 8,
    WorldBoss = 9,
    DevilSquare = 10,
	PetSoul = 11,
    BloodCastle = 12,
    UnionFight = 13,
    GoldenCastle = 14,
    DungeonBoss = 15,
    Escort = 16,
	CrystalLand = 17,
    LocalPvp = 18,
    SacredRuins = 19,
}
