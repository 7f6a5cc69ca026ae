using UnityEngine;

/// <summary>
/// The table the screens fill with rows cloned from a template.
/// </summary>
public class UITableEX : UITable
{
	/// <summary>The row the table's rows are copied from; it stays hidden.</summary>
	public GameObject m_template;

	/// <summary>
	/// A copy of the template row as the table's last child, shown, named name (the template's
	/// name when empty); with reposition the table lays its rows out again at the frame's end.
	/// </summary>
	public Transform Add(string name, bool reposition)
	{
		GameObject row = NGUITools.AddChild(gameObject, m_template);
		if (!string.IsNullOrEmpty(name))
			row.name = name;
		row.SetActive(true);
		if (reposition)
			repositionNow = true;
		return row.transform;
	}
}
