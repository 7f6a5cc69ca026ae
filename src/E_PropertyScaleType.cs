/// <summary>
/// The tables a property's display scale is looked up in.
/// </summary>
public enum E_PropertyScaleType
{
	MAYA,
}
