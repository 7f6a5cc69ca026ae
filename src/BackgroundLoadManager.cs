/*
 * The last copy to wake is what Instance() returns; destroying that same copy resets it to null.
 */
using UnityEngine;

public class BackgroundLoadManager : MonoBehaviour
{
	static BackgroundLoadManager ms_Instance;

	public static BackgroundLoadManager Instance() { return ms_Instance; }

	void Awake() { ms_Instance = this; }

	void OnDestroy() { if (ms_Instance == this) ms_Instance = null; }
}
