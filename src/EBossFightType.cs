/// <summary>
/// Boss fight kinds: zero marks an invalid boss, 1 a union boss and 2 a world boss.
/// </summary>
public enum EBossFightType
{
	E_BFT_INVALIDBOSS = 0,
	E_BFT_UNIONBOSS = 1,
	E_BFT_WORLDBOSS = 2
}
