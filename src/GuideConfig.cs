using System.Collections.Generic;

/// <summary>
/// A newbie guide: its id (below 10000 the main guides in order, from 10001 the branch guides) and
/// its steps in index order.
/// </summary>
public class GuideConfig
{
	public int ID;
	public List<GuideStep> Steps = new List<GuideStep>();

	public GuideStep GetFirstStep()
	{
		return Steps.Count > 0 ? Steps[0] : null;
	}

	public GuideStep GetStepByIndex(int index)
	{
		return Steps.Find(s => s.Index == index);
	}

	public bool IsLastStep(GuideStep step)
	{
		return Steps.Count > 0 && Steps[Steps.Count - 1] == step;
	}
}
