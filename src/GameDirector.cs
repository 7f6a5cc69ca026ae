using UnityEngine;

/// <summary>
/// Holds the program's game state; its Start moves the program into its first state, Login. The
/// Login state shows the login screen with the server list (hidden when the state is left), the
/// Loading state the loading screen, the City state the city's main screen.
/// </summary>
public class GameDirector : MonoBehaviour
{
	static GameDirector ms_Instance;

	EGameState m_GameState = EGameState.Unknow;
	object m_StateParam;
	/// <summary>The Loading state's level is loaded in the next frame.</summary>
	bool m_bLoadLevel;

	public static GameDirector Instance() { return ms_Instance; }

	public EGameState GameState { get { return m_GameState; } }

	public object StateParam { get { return m_StateParam; } }

	/// <summary>The connection to the game server, read every frame.</summary>
	public readonly Network Net = new Network();

	void Awake() { ms_Instance = this; }

	void OnDestroy() { if (ms_Instance == this) ms_Instance = null; }

	void Start() { ChangeGameState(EGameState.Login, null); }

	void Update()
	{
		Net.Update();
		TSingleton<GuideHandler>.Instance().Updata();
		if (m_bLoadLevel)
		{
			m_bLoadLevel = false;
			LoadLevel(System.Convert.ToInt32(m_StateParam));
		}
	}

	/// <summary>The level of the Loading state's id: a city is the City state, any other level is
	/// played (the Play state) by the policy of its type; for an id the level table doesn't hold
	/// the loading screen stays.</summary>
	void LoadLevel(int levelID)
	{
		_Level.Leave();
		LevelConfig cfg = LevelConfigManager.Instance().GetLevelConfig(levelID);
		if (cfg == null)
		{
			Logger.LogError("No level " + levelID);
			return;
		}
		if (cfg.Type != ELevelType.City)
		{
			ChangeGameState(EGameState.Play, cfg);
			_Level.Enter(cfg);
			return;
		}
		ChangeGameState(EGameState.City, levelID);
		ComponentSingleton<UILoadingUI>.Ins.ClearEndTime();
		ComponentSingleton<MainUI>.Ins.Show();
		GUIGlobalEventHandler.Instance().ShowBeforeBattlePage();
	}

	public void ChangeGameState(EGameState state, object param)
	{
		if (m_GameState == EGameState.Login && state != EGameState.Login)
			ComponentSingleton<LoginUI>.Ins.Hide();
		m_GameState = state;
		m_StateParam = param;
		if (state == EGameState.Login)
		{
			ComponentSingleton<LoginUI>.Ins.Show();
			GUIGlobalEventHandler.Instance().RefreshServerList();
		}
		if (state == EGameState.Loading)
		{
			ComponentSingleton<UILoadingUI>.Ins.Show();
			m_bLoadLevel = true;
		}
	}

	/// <summary>Back to the first state, as after the start: the screens open close.</summary>
	public void Restart()
	{
		MenuPlatform.Ins.CloseAndCacheMenus();
		ChangeGameState(EGameState.Login, null);
	}
}
