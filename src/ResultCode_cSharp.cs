/// <summary>
/// The results of the item and pet operations the server answers.
/// </summary>
public enum ResultCode_cSharp
{
	RESULT_OPER_STONE_HOLE_SUCCESS = 0,
	RESULT_OPER_PET_SUCCESS,
	RESULT_OPER_PET_FROM_TASK_SUCCESS,
}
