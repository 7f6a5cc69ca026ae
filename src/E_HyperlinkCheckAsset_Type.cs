/// <summary>
/// Asset kinds to check; Unknow is 0 and the others follow from 1 to 5.
/// </summary>
public enum E_HyperlinkCheckAsset_Type{
    Unknow = 0
    ,Coin
    ,PetSoul
    ,AstrologyChip
    ,Gem
    ,LevelEnough
}
