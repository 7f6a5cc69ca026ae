using System.Collections.Generic;

/// <summary>
/// The functions that open with the player's level: the optional table Config/funcOpening names a
/// page's button and the level it opens at (page, button, level).
/// </summary>
public class FuncOpeningHandler : TSingleton<FuncOpeningHandler>
{
	private SingleContent[] m_Rows = CSVHelper.ReadConfigFromCSV("funcOpening", false);

	/// <summary>The page's buttons open and closed at the player's level; false when the table names none of the page's.</summary>
	public bool GetUIPageButtonOpenClose(GUIMenuConfig.E_UINameType eUIPage, out string[] toOpen, out string[] toClose)
	{
		List<string> open = new List<string>();
		List<string> close = new List<string>();
		foreach (SingleContent row in m_Rows)
		{
			if (row["page"] != eUIPage.ToString())
				continue;
			if (MyPlayerInfo.Instance().Level >= int.Parse(row["level"]))
				open.Add(row["button"]);
			else
				close.Add(row["button"]);
		}
		toOpen = open.ToArray();
		toClose = close.ToArray();
		return open.Count + close.Count > 0;
	}
}
