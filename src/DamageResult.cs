/// <summary>
/// By default every field reads as a miss: bHit false, no critical, no block, a multiplier of 0 and
/// damage of 0. uiDamage is unsigned, so damage is never negative.
/// </summary>
public struct DamageResult
{
	public bool bHit;                   // 是否击中
	public ECriticalType eCritical;     // 是否会心
	public bool bBlock;                 // 是否格挡
	public float fCritMultiple;         // 会心倍数
	public uint uiDamage;               // 实际伤害
}
