using System.Collections.Generic;

/// <summary>
/// Turns a property's stored value into the value the screens show.
/// </summary>
public static class PropertyForShow
{
	/// <summary>The divisors of Config/propertyScale by scale type and property.</summary>
	private static Dictionary<string, float> ms_Scales;

	/// <summary>The value divided by the scale the table gives its type and property (1 where it
	/// gives none).</summary>
	public static float scaleProperty(float value, E_PropertyScaleType type, uint property, uint param1 = 0, uint param2 = 0)
	{
		if (ms_Scales == null)
		{
			ms_Scales = new Dictionary<string, float>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("propertyScale", true))
				ms_Scales[row["type"] + "/" + row["property"]] = float.Parse(row["scale"], System.Globalization.CultureInfo.InvariantCulture);
		}
		float scale;
		return ms_Scales.TryGetValue(type + "/" + property, out scale) ? value / scale : value;
	}
}
