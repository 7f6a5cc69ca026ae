/// <summary>
/// The screens' sound effects, by name.
/// </summary>
public enum E_SfxType
{
	qianchongta_lingjiang,
}
