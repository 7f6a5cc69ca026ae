using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's texts by category and id, read from Resources/StringTable/&lt;category&gt; (one
/// "id&lt;TAB&gt;text" per line) the first time the category is asked for. An unknown id gives null.
/// </summary>
public static class StringTable
{
	private static readonly Dictionary<EStrCategory, Dictionary<int, string>> ms_Tables = new Dictionary<EStrCategory, Dictionary<int, string>>();

	public static string GetString(EStrCategory category, int id)
	{
		Dictionary<int, string> table;
		if (!ms_Tables.TryGetValue(category, out table))
		{
			table = new Dictionary<int, string>();
			TextAsset asset = Resources.Load("StringTable/" + category) as TextAsset;
			if (asset != null)
			{
				foreach (string line in asset.text.Split('\n'))
				{
					string[] cols = line.TrimEnd('\r').Split('\t');
					int key;
					if (cols.Length >= 2 && int.TryParse(cols[0], out key))
						table[key] = cols[1];
				}
			}
			ms_Tables[category] = table;
		}
		string text;
		return table.TryGetValue(id, out text) ? text : null;
	}
}
