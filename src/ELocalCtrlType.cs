/// <summary>
/// Local control modes: Manual is 0, AI is 1 and Hybrid is 2.
/// </summary>
public enum ELocalCtrlType
{	
	Manual = 0,
	AI = 1,
	Hybrid = 2,
}
