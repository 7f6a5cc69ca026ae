/// <summary>
/// Internal two-value flag: FIRST is 0 and NOTFIRST is 1.
/// </summary>
internal enum E_ITEMONOFFTYPE
{
	FIRST,
	NOTFIRST
}
