/*
 * Instance() gives the last copy to wake; only that copy's destruction clears it back to null.
 */
using UnityEngine;

public class AssetBundleDownloader : MonoBehaviour
{
	static AssetBundleDownloader ms_Instance;

	public static AssetBundleDownloader Instance() { return ms_Instance; }

	void Awake() { ms_Instance = this; }

	void OnDestroy() { if (ms_Instance == this) ms_Instance = null; }
}
