using UnityEngine;

public class FlowLightConfigManager
{
	/// <summary>
	/// Reads a cell holding four numbers separated by ';' (x;y;z;w), e.g. "255;128;0;255".
	/// </summary>
	public static Vector4 _ParseVec4Field(SingleContent sc, string field)
	{
		string[] parts = sc[field].Split(';');
		return new Vector4(float.Parse(parts[0]), float.Parse(parts[1]), float.Parse(parts[2]), float.Parse(parts[3]));
	}
}
