/// <summary>
/// Values are implicit, from 0 to 3, and Num equals the count of the three states before it.
/// </summary>
public enum EApplicationState
{
	Unknow    ,
	Running   ,
	Paused    ,
	Num       ,
}
