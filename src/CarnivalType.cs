/// <summary>
/// Kinds come in pairs: each odd value is the Rank variant and the even value after it is the All
/// variant of the same measure, with 0 as the null level.
/// </summary>
public enum CarnivalType
{
	CarnivalType_Level_Null = 0,

	CarnivalType_Level_Rank = 1,
	CarnivalType_Level_All = 2,

	CarnivalType_Fight_Rank = 3,
	CarnivalType_Fight_All = 4,

	CarnivalType_Recharge_Rank = 5,
	CarnivalType_Recharge_All = 6,

	CarnivalType_PetFighting_Rank = 7,
	CarnivalType_PetFighting_All = 8,

	CarnivalType_WingLevel_Rank = 9,
	CarnivalType_WingLevel_All = 10,

	CarnivalType_TotalConsume_Rank = 11,
	CarnivalType_TotalConsume_All = 12,

	CarnivalType_ArtifactFighting_Rank = 13,
	CarnivalType_ArtifactFighting_All = 14,

	CarnivalType_AstrologyFighting_Rank = 15,
	CarnivalType_AstrologyFighting_All = 16,

	CarnivalType_MayaFighting_Rank = 17,
	CarnivalType_MayaFighting_All = 18,

	CarnivalType_SupplicateFighting_Rank = 19,
	CarnivalType_SupplicateFighting_All = 20,

	CarnivalType_EquipStoneFighting_Rank = 21,
	CarnivalType_EquipStoneFighting_All = 22,

    /// <summary>
    /// MAX is one past the last kind, 22, so 0 through 22 make 23 values.
    /// </summary>
    CarnivalType_MAX = 23,
}
