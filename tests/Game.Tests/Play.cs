using System;
using System.Threading;
using UnityEngine;

/// <summary>
/// The tests' way through the program: start it as the host does, beside an in-process server
/// stand-in, log in, run frames and act as a user.
/// </summary>
public sealed class Play : IDisposable
{
    public readonly GameServer Server = new GameServer(0);
    readonly CancellationTokenSource m_Stop = new CancellationTokenSource();

    /// <summary>Starts the server stand-in and the program, its server port pointed at the stand-in.</summary>
    public Play()
    {
        Server.Run(m_Stop.Token);
        Restart();
    }

    /// <summary>Starts the program anew, as a new run of the host beside the same server stand-in.</summary>
    public Play Restart()
    {
        Start();
        PlayerPrefs.SetInt(E_LOCAL_DATA.server_port.ToString(), Server.Port);
        return this;
    }

    public static void Start()
    {
        MComm.CommIns.Close();
        _Level.Leave();
        // A new run comes back to no screen after a battle, whichever the last run was in.
        GameInfo.Instance().BeforeBattlePage = GUIMenuConfig.E_UINameType.MenuLogin;
        Engine.Reset();
        new GameObject("GameStarter").AddComponent<GameStarter>();
        Engine.RunFrame();
    }

    /// <summary>Registers the account at the server and logs in with it, as the login screen does,
    /// into the city.</summary>
    public Play LogIn(string name = "alice@mail.com", string pwd = "s3cret")
    {
        Server.Register(name, pwd);
        GUIGlobalEventHandler.Instance().LoginAccount(name, pwd);
        RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
        if (GameDirector.Instance().GameState != EGameState.City) throw new TimeoutException("login");
        return this;
    }

    public static void RunUntil(Func<bool> done)
    {
        for (int i = 0; i < 300 && !done(); i++) { Engine.RunFrame(); Thread.Sleep(5); }
    }

    public static void Frames(int n)
    {
        for (int i = 0; i < n; i++) { Engine.RunFrame(); Thread.Sleep(5); }
    }

    /// <summary>NGUI's button message: the method of that name runs on the component's object.</summary>
    public static void Click(Component target, string method) { target.gameObject.SendMessage(method, target.gameObject); }

    public ushort[] Received() { lock (Server.Received) return Server.Received.ToArray(); }

    public void Dispose() { m_Stop.Cancel(); MComm.CommIns.Close(); }
}
