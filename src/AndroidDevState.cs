/*
 * Instance() returns the last copy to wake, and goes back to null once that copy is destroyed.
 */
using UnityEngine;

public class AndroidDevState : MonoBehaviour
{
	static AndroidDevState ms_Instance;

	public static AndroidDevState Instance() { return ms_Instance; }

	void Awake() { ms_Instance = this; }

	void OnDestroy() { if (ms_Instance == this) ms_Instance = null; }
}
