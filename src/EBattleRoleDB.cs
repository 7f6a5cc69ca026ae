public enum EBattleRoleDB
{
	/// <summary>
	/// The values start at 0 and have no gaps, so they can index a four-entry table directly.
	/// </summary>
	Dodge = 0,                // 是否闪避
	Block = 1,                // 是否格挡
	Immune = 2,                // 是否免疫
	Miss = 3,                // 是否攻击落空
}
