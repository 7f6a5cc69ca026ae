using UnityEngine;

/// <summary>
/// Holds the program's game state; its Start moves the program into its first state, Login. The
/// Login state shows the login screen with the server list, the Loading state the loading screen.
/// </summary>
public class GameDirector : MonoBehaviour
{
	static GameDirector ms_Instance;

	EGameState m_GameState = EGameState.Unknow;
	object m_StateParam;

	public static GameDirector Instance() { return ms_Instance; }

	public EGameState GameState { get { return m_GameState; } }

	public object StateParam { get { return m_StateParam; } }

	/// <summary>The connection to the game server, read every frame.</summary>
	public readonly Network Net = new Network();

	void Awake() { ms_Instance = this; }

	void OnDestroy() { if (ms_Instance == this) ms_Instance = null; }

	void Start() { ChangeGameState(EGameState.Login, null); }

	void Update() { Net.Update(); TSingleton<GuideHandler>.Instance().Updata(); }

	public void ChangeGameState(EGameState state, object param)
	{
		m_GameState = state;
		m_StateParam = param;
		if (state == EGameState.Login)
		{
			ComponentSingleton<LoginUI>.Ins.Show();
			GUIGlobalEventHandler.Instance().RefreshServerList();
		}
		if (state == EGameState.Loading)
			ComponentSingleton<UILoadingUI>.Ins.Show();
	}

	/// <summary>Back to the first state, as after the start.</summary>
	public void Restart() { ChangeGameState(EGameState.Login, null); }
}
