public enum E_StoreSubType
{
}
