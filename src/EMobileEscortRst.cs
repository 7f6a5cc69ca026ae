/// <summary>
/// Escort result codes are numbered implicitly from 82000 in declaration order, so the 25 codes
/// span 82000 to 82024.
/// </summary>
public enum EMobileEscortRst
{
    E_Escort_OK = 82000,
    E_Escort_SYSTEM_ERROR,
    E_Escort_LEFT_COUNT_IS_ZERO,
    E_Escort_LEFT_CRYSTAL_COUNT_IS_ZERO,
    E_Escort_LEFT_PLUNDER_COUNT_IS_ZERO,
    E_Escort_NO_ENOUGH_LEVEL,
    E_Escort_NO_ENOUGH_ITEM,
    E_Escort_NO_ENOUGH_CRYSTAL,
    E_Escort_HAVE_SELECTED,
    E_Escort_NO_SELECTED,
    E_Escort_INVALID_CANCEL,
    E_Escort_SELF_IN_ESCORTING,
    E_Escort_SELF_IN_PLUNDERING,
    E_Escort_TARGET_INVALID,
    E_Escort_OTHER_IN_PLUNDERING,
    E_Escort_PLUNDER_PROTECT,
    E_Escort_PLUNDER_END,
    E_Escort_INVALID_PROGRESS,
    E_Escort_HAVE_PICKED,
    E_Escort_RESOURCE_OVERFLOW,
    E_Escort_NO_ENOUGH_SPACE,
    E_Escort_EXIST_UNPICKED_PREGRESS_REWARD,
    E_Escort_REPEAT_PLUNDER,
    E_Escort_CANNOT_USE_INVINCIBLE,
    /// <summary>
    /// This is the last member, at 82024; inserting a member partway up the list would shift every
    /// code after it.
    /// </summary>
    E_Escort_INVINCIBLE_CD
    
};
