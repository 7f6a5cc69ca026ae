/// <summary>
/// One member of a union, or one player applying to join it, as the union window lists them.
/// </summary>
public class UnionMemberData
{
	public enum Union_Job
	{
		CHAIRMAN,
		VICE,
		MEMBER,
	}

	public ulong uid;
	public string name;
	public int level;
	public int fighting;
	public Union_Job job;
	/// <summary>The application's id at the server (applicants only).</summary>
	public uint applyID;
}
