/// <summary>
/// The world parameters the code names, by their ids in Config/worldpar.
/// </summary>
public enum E_WORLD_PAR : uint
{
	IS_OPEN_ZHIZUNFULI = 358,	// 至尊福利（月卡）是否开放
}
