/// <summary>
/// The sound effects of the screens.
/// </summary>
public enum E_SfxType
{
	jiesuan_huanhu,
	jiesuan_shibai,
}
