/// <summary>
/// The sound effects of the screens.
/// </summary>
public enum E_SfxType
{
	qianchongta_lingjiang,
	jiesuan_huanhu,
	jiesuan_shibai,
}
