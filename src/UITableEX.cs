using UnityEngine;

/// <summary>
/// The table the screens fill with rows cloned from a template.
/// </summary>
public class UITableEX : UITable
{
	/// <summary>The row the table's rows are cloned from.</summary>
	public GameObject m_template;

	/// <summary>Adds a row, a copy of the template named name, under the table, shown or hidden,
	/// and lays the table out again.</summary>
	public Transform Add(string name, bool active)
	{
		GameObject row = Object.Instantiate(m_template) as GameObject;
		row.name = name;
		row.transform.parent = transform;
		row.SetActive(active);
		repositionNow = true;
		return row.transform;
	}
}
