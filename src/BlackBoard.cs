using System.Collections.Generic;

/// <summary>
/// An actor's named values that its skills and AI share, such as the combo step "lianzhao".
/// </summary>
public class BlackBoard
{
	private Dictionary<string, int> m_IntValues = new Dictionary<string, int>();

	public bool HaveIntValue(string key) { return m_IntValues.ContainsKey(key); }

	public int GetIntValue(string key) { return m_IntValues[key]; }

	public void SetIntValue(string key, int value) { m_IntValues[key] = value; }
}
