using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Listens to Unity's log callback and keeps every exception and error that reaches it.
/// </summary>
public class CatchException : MonoBehaviour
{
	public readonly List<string> m_Caught = new List<string>();

	void OnEnable() { Application.logMessageReceived += HandleLog; }

	void OnDisable() { Application.logMessageReceived -= HandleLog; }

	void HandleLog(string condition, string stackTrace, LogType type)
	{
		if (type == LogType.Exception || type == LogType.Error) m_Caught.Add(condition + "\n" + stackTrace);
	}
}
