/// <summary>
/// The language the client is built for; the screens show their language's parts from it.
/// </summary>
public class LocalizationRectiflerBase
{
	public static E_LocalizationType CurLocaliztionType = E_LocalizationType.Thailand;
}
