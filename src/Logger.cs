/*
 * Passes each message or exception straight to the Unity Debug log call of the same severity.
 */
using System;
using UnityEngine;

public static class Logger
{
	public static bool ms_bEnabled = true;

	public static void Log(string message) { Debug.Log(message); }

	public static void LogWarning(string message) { Debug.LogWarning(message); }

	public static void LogError(string message) { Debug.LogError(message); }

	public static void LogException(Exception e) { Debug.LogException(e); }
}
