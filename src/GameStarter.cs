/*
 * Bootstraps the game from the first starter object. If a GameDirector already exists, the new
 * starter destroys itself; otherwise it attaches the director and any missing singleton managers
 * to its own object. It then sets a 30 fps target and low background-loading priority. It also
 * creates the back-key controller, the audio controller, the background music and the SDK objects,
 * each only when no object of that name is found. With m_TestScene set, Update switches the
 * director to Loading with m_StartSceneID once, guarded by a static flag.
 */
using UnityEngine;

public class GameStarter : MonoBehaviour
{
	public bool m_TestScene = false;
	public int m_StartSceneID = 1;

	void Start()
	{
		if (GameDirector.Instance() == null)
		{
			gameObject.AddComponent<GameDirector>();
		}
		else
		{
			// The duplicate is destroyed right away, and the return skips all the setup below.
			DestroyImmediate(gameObject);
			return;
		}

		if (ScreenLog.Instance() == null) gameObject.AddComponent<ScreenLog>();

		// Checked by component name string rather than through a singleton accessor.
		if (null == gameObject.GetComponent("CatchException")) gameObject.AddComponent<CatchException>();
		
		if (SequenceState.Instance() == null) gameObject.AddComponent<SequenceState>();

		if (AssetBundleDownloader.Instance() == null) gameObject.AddComponent<AssetBundleDownloader>();

		if (BackgroundLoadManager.Instance() == null) gameObject.AddComponent<BackgroundLoadManager>();

		if (AndroidDevState.Instance() == null) gameObject.AddComponent<AndroidDevState>();
		
		Application.targetFrameRate = 30;
		Application.backgroundLoadingPriority = ThreadPriority.Low;

        if (!GameObject.Find("AndroidBackCtrl"))
        {
            GameObject goAndroidCtrl = new GameObject();
            goAndroidCtrl.name = "AndroidBackCtrl";
            goAndroidCtrl.AddComponent<BackFunctionCrtl>();
        }

		if (!GameObject.Find("AudioController"))
		{
			// Loaded from Resources and parented under the object found by the name "GameStarter",
			// which is not necessarily this one. An error is logged if the prefab or that parent
			// is missing.
			object obj = Resources.Load("Prefabs/Audio/AudioController");
			GameObject goPrefab = obj as GameObject;
			if (goPrefab != null)
			{
				GameObject go = Instantiate(goPrefab);
				go.name = "AudioController";
				GameObject GameStarter = GameObject.Find("GameStarter");
				if (GameStarter != null)
				{
					go.transform.parent = GameStarter.transform;
				}
				else
				{
					Logger.LogError("GameStarter Lost !!!!");
				}
			}
			else
			{
				Logger.LogError("Prefabs/Audio/AudioController.prefab lost !!!");
			}
		}

        if (!GameObject.Find("BgMusic"))
        {
            // The background music instance is left at the scene root, unparented.
            object obj = Resources.Load("Prefabs/Audio/BgMusic");
            GameObject goPrefab = obj as GameObject;
            if (goPrefab != null)
            {
                GameObject go = Instantiate(goPrefab);
                go.name = "BgMusic";
            }
            else
            {
                Logger.LogError("Prefabs/Audio/BgMusic.prefab lost !!!");
            }
        }

        InitTalkingData();

		GameObject SDK = GameObject.Find("SDK");
		if (SDK == null)
		{
			SDK = new GameObject();
			SDK.name = "SDK";
			SDK.AddComponent<ThailandSDKManager>();
		}

    }

	/// <summary>
	/// Static, so it is shared by every starter instance and the test-scene load happens only once
	/// while it stays set.
	/// </summary>
	static bool ms_bSceneLoaded = false;
	void Update()
	{
		if (m_TestScene && !ms_bSceneLoaded)
		{
			GameDirector.Instance().ChangeGameState(EGameState.Loading,m_StartSceneID);
			ms_bSceneLoaded = true;
		}
	}

	void OnApplicationPause(bool bIsPause)
	{
	}
			  
	void InitTalkingData()
	{
		string appkey;//talkingdata appkey
		string appid;//talkingdata appid
		appkey = string.Empty;
		appid = string.Empty;
	}

}
