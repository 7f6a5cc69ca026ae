/// <summary>
/// Turns a property's value into the number the screens show.
/// </summary>
public static class PropertyForShow
{
	/// <summary>The value times its row's scale in the property scale table; unchanged without a row.</summary>
	public static float scaleProperty(float value, E_PropertyScaleType type, uint property, uint param1 = 0, uint param2 = 0)
	{
		PropertyScaleConfig cfg = PropertyScaleConfigManager.Instance().GetPropertyScaleConfigFromCSV(type, property, param1, param2);
		return cfg != null ? value * cfg.scale : value;
	}
}
