/*
 * Keeps the most recently awakened instance reachable through Instance(), and clears it when that
 * instance is destroyed.
 */
using UnityEngine;

public class SequenceState : MonoBehaviour
{
	static SequenceState ms_Instance;

	public static SequenceState Instance() { return ms_Instance; }

	void Awake() { ms_Instance = this; }

	void OnDestroy() { if (ms_Instance == this) ms_Instance = null; }
}
