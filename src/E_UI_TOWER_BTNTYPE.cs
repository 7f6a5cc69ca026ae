/// <summary>
/// An enum with no members, so it has no named values.
/// </summary>
public enum E_UI_TOWER_BTNTYPE
{
}
