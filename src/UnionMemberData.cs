public class UnionMemberData
{
	public enum Union_Job
	{
		CHAIRMAN,
		VICE,
	}
}
