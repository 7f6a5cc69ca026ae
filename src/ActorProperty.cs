using System.Collections.Generic;

/// <summary>
/// The final values of an actor's properties; a property never set is 0.
/// </summary>
public class ActorProperty
{
	protected Dictionary<E_PROPERTY, float> m_Final = new Dictionary<E_PROPERTY, float>();

	public float getFinalProperty(E_PROPERTY property)
	{
		float value;
		return m_Final.TryGetValue(property, out value) ? value : 0f;
	}
}
