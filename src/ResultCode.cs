/// <summary>
/// The results of the skill operations the server answers.
/// </summary>
public enum ResultCode
{
	RESULT_OPER_SKILL_UNLOCK_SUCCESS = 0,
	RESULT_OPER_SKILL_EQUIPSKILL_SUCCESS,
}
