/// <summary>
/// Nests one enum, LoginTpye, that declares no values.
/// </summary>
public class SDKManager_Tencent
{
	public enum LoginTpye
	{
	}
}
