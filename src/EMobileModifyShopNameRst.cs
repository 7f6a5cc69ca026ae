/// <summary>
/// Shop rename results: 16000 for OK, then error codes counting up to 16004.
/// </summary>
public enum EMobileModifyShopNameRst
{
    E_SHOP_NAME_MODIFY_OK = 16000,
    E_SHOP_NAME_MODIFY_SYSTEM_ERROR,
    E_SHOP_NAME_IS_EMPTY,
    E_SHOP_NAME_HAS_EXIST,
    E_SHOP_NAME_NO_CHANGE,
};
