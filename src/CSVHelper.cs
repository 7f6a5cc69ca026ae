using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Reads the config tables shipped as text assets under Resources/Config/.
/// </summary>
public static class CSVHelper
{
	private const string CONFIG_PATH = "Config/";

	/// <summary>
	/// Reads Config/&lt;name&gt;: the first line names the columns and each later non-empty line is
	/// one row, its cells split on ',' and matched to the columns by position. Rows come back in
	/// file order. A missing table throws when bRequired is set and gives no rows otherwise.
	/// </summary>
	public static SingleContent[] ReadConfigFromCSV(string name, bool bRequired)
	{
		TextAsset asset = Resources.Load(CONFIG_PATH + name) as TextAsset;
		if (asset == null)
		{
			if (bRequired)
				throw new FileNotFoundException("config table not found: " + CONFIG_PATH + name);
			return new SingleContent[0];
		}

		List<SingleContent> rows = new List<SingleContent>();
		string[] lines = asset.text.Split('\n');
		string[] columns = lines[0].TrimEnd('\r').Split(',');
		for (int i = 1; i < lines.Length; i++)
		{
			string line = lines[i].TrimEnd('\r');
			if (line.Length == 0)
				continue;

			string[] cells = line.Split(',');
			SingleContent row = new SingleContent();
			for (int c = 0; c < columns.Length && c < cells.Length; c++)
				row[columns[c]] = cells[c];
			rows.Add(row);
		}
		return rows.ToArray();
	}
}
