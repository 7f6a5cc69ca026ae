/// <summary>
/// The tasks' part of the screens: the main screen's task arrow and the task dialogs.
/// </summary>
public class TaskHandler : TSingleton<TaskHandler>
{
	/// <summary>Shows the main screen's arrow to the current task again.</summary>
	public void ShowTaskArrowHint()
	{
		if (ComponentSingleton<MainUI>.Ins.IsShowAndActive())
			ComponentSingleton<MainUI>.Ins.ActiveMissionArrowHint(true);
	}

	public void BeginDialog(uint dialogID)
	{
		ComponentSingleton<DialogUI>.Ins.ShowDialog((int)dialogID);
	}
}
