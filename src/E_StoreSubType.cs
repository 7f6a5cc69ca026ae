/// <summary>
/// Store sub-types; All, with the value zero, is its only member.
/// </summary>
public enum E_StoreSubType
{
	All = 0,
}
