using System.Collections.Generic;

/// <summary>
/// One row of a CSV config: sc["column"] gives the cell's text, "" for an empty cell and null for
/// a column the table doesn't have.
/// </summary>
public class SingleContent
{
	private Dictionary<string, string> m_cells = new Dictionary<string, string>();

	public string this[string column]
	{
		get
		{
			string value;
			return m_cells.TryGetValue(column, out value) ? value : null;
		}
		set { m_cells[column] = value; }
	}
}
