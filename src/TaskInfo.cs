/// <summary>
/// The player's task progress: the task taken now and the last one finished.
/// </summary>
public class TaskInfo : TSingleton<TaskInfo>
{
	public uint CurrentTask;
	public uint PreTask;
}
