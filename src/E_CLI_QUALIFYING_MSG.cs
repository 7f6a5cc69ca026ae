/// <summary>
/// Qualifying prompts use the 1014 block.
/// </summary>
public enum E_CLI_QUALIFYING_MSG{

	RESET_CHALLENGE_COUNT = 1014001,    //1014001重置挑战次数
	NOT_ENUF_CRYSTAL = 1014002,         //红晶不足
	LEFT_COUNT_IS_ZERO = 1014003,       //剩余挑战次数不足
	CHALLENGE_CD_IS_NOT_OVER = 1014004, //挑战CD尚未结束
	ACTION_TOO_FAST = 1014005,          //操作过于频繁
}
