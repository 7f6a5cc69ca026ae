/// <summary>
/// Golden box kinds are numbered 1 to 4: wood, silver, gold and mix.
/// </summary>
public enum EMobileGoldenBoxType
{
    MGBT_WOOD_TYPE = 1,
    MGBT_SILVER_TYPE = 2,
    MGBT_GOLD_TYPE = 3,
    MGBT_MIX_TYPE = 4,
};
