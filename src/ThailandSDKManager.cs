using UnityEngine;

/// <summary>The bridge to the platform SDK; GameStarter puts it on the SDK object.</summary>
public class ThailandSDKManager : MonoBehaviour
{
	public static ThailandSDKManager instance;

	void Awake() { instance = this; }

	void OnDestroy() { if (instance == this) instance = null; }
}
