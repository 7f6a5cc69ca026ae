/// <summary>
/// Item quality kinds; AddDropHintDelegate passes one with a drop hint.
/// </summary>
public enum E_UI_ITEMS_QUALITY
{
}
